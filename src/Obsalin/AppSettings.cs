/*
 * Holds the program's user settings as plain read-write properties, each backed by a private
 * field. The constructor is the only place defaults are assigned. Three strings come from
 * Module1.SERT, the credentials start empty, the phone flag starts false and each of the six
 * interval bounds starts at 1 or 5. Nothing here validates a value, so whatever a caller assigns
 * is stored as given.
 */
namespace Obsalin
{
    public class AppSettings
    {
        public string PhoneFormat
        {
            get => this._phoneFormat;
            set => this._phoneFormat = value;
        }

        public string FilterPhoneInitial
        {
            get => this._filterPhoneInitial;
            set => this._filterPhoneInitial = value;
        }

        public string Username
        {
            get => this._username;
            set => this._username = value;
        }

        /// <summary>
        /// Password is an ordinary string property like every other setting, and the constructor
        /// starts it, like Username, as an empty string rather than null.
        /// </summary>
        public string Password
        {
            get => this._password;
            set => this._password = value;
        }

        public bool IsSaveOnlyHasPhone
        {
            get => this._isSaveOnlyHasPhone;
            set => this._isSaveOnlyHasPhone = value;
        }

        /// <summary>
        /// The intervals come in Min/Max pairs for three separate steps: list, next page and
        /// detail. Each pair starts at 1 and 5, and no setter checks that a Min stays at or below
        /// its Max.
        /// </summary>
        public int IntervalListMin
        {
            get => this._intervalListMin;
            set => this._intervalListMin = value;
        }

        public int IntervalListMax
        {
            get => this._intervalListMax;
            set => this._intervalListMax = value;
        }

        public int IntervalNextPageMin
        {
            get => this._intervalNextPageMin;
            set => this._intervalNextPageMin = value;
        }

        public int IntervalNextPageMax
        {
            get => this._intervalNextPageMax;
            set => this._intervalNextPageMax = value;
        }

        public int IntervalDetailMin
        {
            get => this._intervalDetailMin;
            set => this._intervalDetailMin = value;
        }

        public int IntervalDetailMax
        {
            get => this._intervalDetailMax;
            set => this._intervalDetailMax = value;
        }

        public string FilterUrls
        {
            get => this._filterUrls;
            set => this._filterUrls = value;
        }

        /// <summary>
        /// Every property is assigned here, so a new instance starts with a value in each field.
        /// Each SERT call passes an empty string and a number, and its result is stored as
        /// returned.
        /// </summary>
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

        /// <summary>
        /// DebuggerBrowsableState.Never hides each backing field from the debugger's variable
        /// views, so a watched instance shows only the properties. The same attribute is on all
        /// twelve fields.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _phoneFormat;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _filterPhoneInitial;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _username;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _password;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _isSaveOnlyHasPhone;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _intervalListMin;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _intervalListMax;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _intervalNextPageMin;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _intervalNextPageMax;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _intervalDetailMin;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _intervalDetailMax;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _filterUrls;
    }
}
