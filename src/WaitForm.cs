namespace obdator.TORVATRO
{
    /// <summary>
    /// The wait form the splash screen managers show; their SetWaitFormDescription text says
    /// what is running.
    /// </summary>
    public class WaitForm : DevExpress.XtraWaitForm.WaitForm
    {
        public WaitForm()
        {
            this.SetCaption("Please wait");
        }
    }
}
