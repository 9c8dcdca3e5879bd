/*
 * A single shared IHostFunctionClient whose HostFunctions is one PageHostFunctionHolder created
 * with the instance, so every caller of Object sees the same holder and any change made to it.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.PageBuilder {
	internal sealed class PseudoHostFunctionClient : IHostFunctionClient {
		#region -- fields & constants --

		private static readonly PseudoHostFunctionClient instance = new PseudoHostFunctionClient();
		private PageHostFunctionHolder functions = new PageHostFunctionHolder();

		#endregion
		#region -- constructor --

		/// <summary>
		/// Private, so Object is the only way to reach an instance.
		/// </summary>
		private PseudoHostFunctionClient() {}
	
		#endregion
		#region -- public static property --
		
		public static PseudoHostFunctionClient Object {
			get { return instance; }
		}
		
		#endregion
		#region -- IHostFunctionClient implements --
		
		public PageHostFunctionHolder HostFunctions {
			get { return functions; }
		}
		
		#endregion
	}
}
