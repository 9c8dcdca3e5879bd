using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// Under Mono a form left to its finalizer (a message box or dialog, which Mono doesn't dispose) takes itself off its
    /// owner and lays the owner out; when the owner's font was finalized first, the finalizer throws and ends the test
    /// run. A test's window is therefore disposed with the forms it owns.
    /// </summary>
    internal static class OwnedForms
    {
        public static void Dispose(Form form)
        {
            foreach (Form owned in form.OwnedForms) Dispose(owned);
            form.Dispose();
        }
    }
}
