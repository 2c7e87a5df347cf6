namespace Obsalin
{
    public class AppSettings
    {
        public string PhoneFormat
        {
            get => this.bt;
            set => this.bt = value;
        }

        public string FilterPhoneInitial
        {
            get => this.bu;
            set => this.bu = value;
        }

        public string Username
        {
            get => this.bv;
            set => this.bv = value;
        }

        public string Password
        {
            get => this.bw;
            set => this.bw = value;
        }

        public bool IsSaveOnlyHasPhone
        {
            get => this.bx;
            set => this.bx = value;
        }

        public int IntervalListMin
        {
            get => this.bz;
            set => this.bz = value;
        }

        public int IntervalListMax
        {
            get => this.ca;
            set => this.ca = value;
        }

        public int IntervalNextPageMin
        {
            get => this.cb;
            set => this.cb = value;
        }

        public int IntervalNextPageMax
        {
            get => this.cc;
            set => this.cc = value;
        }

        public int IntervalDetailMin
        {
            get => this.cd;
            set => this.cd = value;
        }

        public int IntervalDetailMax
        {
            get => this.ce;
            set => this.ce = value;
        }

        public string FilterUrls
        {
            get => this.cf;
            set => this.cf = value;
        }

        public AppSettings()
        {
            this.PhoneFormat = Module1.SERT("", 1856106567);
            this.FilterPhoneInitial = Module1.SERT("", 791258468);
            this.Username = "";
            this.Password = "";
            this.IsSaveOnlyHasPhone = false;
            this.IntervalListMin = 1;
            this.IntervalListMax = 5;
            this.IntervalNextPageMin = 1;
            this.IntervalNextPageMax = 5;
            this.IntervalDetailMin = 1;
            this.IntervalDetailMax = 5;
            this.FilterUrls = Module1.SERT("", 840392312);
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string bt;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string bu;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string bv;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string bw;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool bx;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int bz;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int ca;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int cb;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int cc;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int cd;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int ce;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string cf;
    }
}
