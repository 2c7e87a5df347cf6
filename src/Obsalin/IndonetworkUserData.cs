namespace Obsalin
{
    public class IndonetworkUserData
    {
        public string about
        {
            get => this.ch;
            set => this.ch = value;
        }

        public bool anonymous
        {
            get => this.ci;
            set => this.ci = value;
        }

        public bool has_phone
        {
            get => this.cj;
            set => this.cj = value;
        }

        public int id
        {
            get => this.ck;
            set => this.ck = value;
        }

        public IndonetworkUserImages[] images
        {
            get => this.cl;
            set => this.cl = value;
        }

        public bool is_banned
        {
            get => this.cm;
            set => this.cm = value;
        }

        public bool is_business
        {
            get => this.cn;
            set => this.cn = value;
        }

        public bool is_phone_visible
        {
            get => this.co;
            set => this.co = value;
        }

        public string lang
        {
            get => this.cp;
            set => this.cp = value;
        }

        public object locations
        {
            get => this.cq;
            set => this.cq = value;
        }

        public string name
        {
            get => this.cr;
            set => this.cr = value;
        }

        public bool name_provided
        {
            get => this.cs;
            set => this.cs = value;
        }

        public string phone
        {
            get => this.ct;
            set => this.ct = value;
        }

        public IndonetworkShowroomAddress showroom_address
        {
            get => this.cu;
            set => this.cu = value;
        }

        public string verification_status
        {
            get => this.cv;
            set => this.cv = value;
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string ch;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool ci;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool cj;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int ck;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private IndonetworkUserImages[] cl;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool cm;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool cn;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool co;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string cp;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private object cq;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string cr;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool cs;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string ct;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private IndonetworkShowroomAddress cu;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string cv;
    }
}
