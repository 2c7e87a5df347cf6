/*
 * Wraps one IndonetworkUserData under the data property, which stays null until it is assigned.
 */
namespace Obsalin
{
    public class IndonetworkUser
    {
        public IndonetworkUserData data
        {
            get => this._data;
            set => this._data = value;
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private IndonetworkUserData _data;
    }
}
