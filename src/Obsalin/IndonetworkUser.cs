namespace Obsalin
{
    public class IndonetworkUser
    {
        public IndonetworkUserData data
        {
            get => this.cg;
            set => this.cg = value;
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private IndonetworkUserData cg;
    }
}
