/*
 * Carries the attributes of one user as plain properties: text fields, several flags, a numeric
 * id, an images array, an untyped locations value and a showroom address object. Each property
 * reads and writes its own private field, which is hidden from the debugger. There is no
 * constructor and no check, so unassigned strings, the array and the address stay null, the flags
 * stay false and id stays 0.
 */
namespace Obsalin
{
    public class IndonetworkUserData
    {
        /// <summary>
        /// Property names keep their lowercase, underscore-separated form, while the backing fields
        /// use camel case with a leading underscore. Only the property names are visible to other
        /// code.
        /// </summary>
        public string about
        {
            get => this._about;
            set => this._about = value;
        }

        public bool anonymous
        {
            get => this._anonymous;
            set => this._anonymous = value;
        }

        /// <summary>
        /// has_phone and phone are stored independently, so nothing here keeps the flag consistent
        /// with whether phone holds a value. is_phone_visible is a third, separate flag.
        /// </summary>
        public bool has_phone
        {
            get => this._hasPhone;
            set => this._hasPhone = value;
        }

        /// <summary>
        /// id is an int, so it reads 0 when never set and cannot hold a value above Int32.MaxValue.
        /// </summary>
        public int id
        {
            get => this._id;
            set => this._id = value;
        }

        /// <summary>
        /// images may be null or empty, so code reading it needs to check before indexing.
        /// </summary>
        public IndonetworkUserImages[] images
        {
            get => this._images;
            set => this._images = value;
        }

        public bool is_banned
        {
            get => this._isBanned;
            set => this._isBanned = value;
        }

        public bool is_business
        {
            get => this._isBusiness;
            set => this._isBusiness = value;
        }

        public bool is_phone_visible
        {
            get => this._isPhoneVisible;
            set => this._isPhoneVisible = value;
        }

        public string lang
        {
            get => this._lang;
            set => this._lang = value;
        }

        /// <summary>
        /// locations is typed object, so it accepts any value, and readers must test or cast its
        /// runtime type before using it.
        /// </summary>
        public object locations
        {
            get => this._locations;
            set => this._locations = value;
        }

        public string name
        {
            get => this._name;
            set => this._name = value;
        }

        public bool name_provided
        {
            get => this._nameProvided;
            set => this._nameProvided = value;
        }

        public string phone
        {
            get => this._phone;
            set => this._phone = value;
        }

        public IndonetworkShowroomAddress showroom_address
        {
            get => this._showroomAddress;
            set => this._showroomAddress = value;
        }

        /// <summary>
        /// verification_status is a free string, and no set of allowed values is defined here.
        /// </summary>
        public string verification_status
        {
            get => this._verificationStatus;
            set => this._verificationStatus = value;
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _about;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _anonymous;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _hasPhone;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _id;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private IndonetworkUserImages[] _images;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _isBanned;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _isBusiness;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _isPhoneVisible;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _lang;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private object _locations;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _name;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _nameProvided;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _phone;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private IndonetworkShowroomAddress _showroomAddress;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _verificationStatus;
    }
}
