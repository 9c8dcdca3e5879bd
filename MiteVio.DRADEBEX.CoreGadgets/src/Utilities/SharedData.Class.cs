/*
 * Non-generic wrapper over a Generic.SharedData<object> that the public constructor obtains from
 * SharedDataPool by a primary and a secondary id; its two parts are exposed as SharedDataUnit
 * wrappers.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.Utilities
{
	/// <summary>
	/// シェアドメモリを表現します。
	/// </summary>
	public sealed class SharedData
	{

		#region 各種プロパティ処理

			public SharedDataUnit Volatilly { get { return this.volatilly; } }
			
			public SharedDataUnit Eternally { get { return this.eternally; } }

			#endregion

		#region 生成

			public SharedData(string primaryId, string secondaryId) : this(SharedDataPool.GetSharedData<object>(primaryId, secondaryId)) { }

			internal SharedData(MiteVio.DRADEBEX.CoreGadgets.Utilities.Generic.SharedData<object> source)
			{
				this.core = source;
				// Each wrapper is created once here, so Volatilly and Eternally return the same
				// instances for the life of this object.
				this.volatilly = new SharedDataUnit(this.core.Volatilly);
				this.eternally = new SharedDataUnit(this.core.Eternally);
			}

		#endregion

		#region （空）

		/// <summary>
		/// 空です。マルチスレッド環境、非マルチスレッド環境ともに操作可能です。
		/// </summary>
		public static readonly SharedData Empty = new SharedData(MiteVio.DRADEBEX.CoreGadgets.Utilities.Generic.SharedData<object>.Empty);

		#endregion

		#region 非公開（メンバ）

		private MiteVio.DRADEBEX.CoreGadgets.Utilities.Generic.SharedData<object> core;
		private SharedDataUnit volatilly;
		private SharedDataUnit eternally;

		#endregion

	}

}
