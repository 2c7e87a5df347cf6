/*
 * Holds one showroom address as eight string properties, each a plain get/set over its own private
 * field with no validation or conversion, so any value, null included, comes back unchanged.
 */
using System.Diagnostics;

namespace Obsalin
{
	public class IndonetworkShowroomAddress
	{
		/// <summary>
		/// DebuggerBrowsable Never hides each backing field from debugger variable windows, leaving
		/// only the properties visible.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string da;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string db;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string dc;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string dd;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string de;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string df;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string dg;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string dh;

		public string Pincode
		{
			get
			{
				return da;
			}
			set
			{
				da = value;
			}
		}

		public string addressLine1
		{
			get
			{
				return db;
			}
			set
			{
				db = value;
			}
		}

		public string addressLine2
		{
			get
			{
				return dc;
			}
			set
			{
				dc = value;
			}
		}

		public string locality
		{
			get
			{
				return dd;
			}
			set
			{
				dd = value;
			}
		}

		public string city
		{
			get
			{
				return de;
			}
			set
			{
				de = value;
			}
		}

		public string state
		{
			get
			{
				return df;
			}
			set
			{
				df = value;
			}
		}

		/// <summary>
		/// Coordinates stay strings, so nothing here parses or range-checks them; callers needing
		/// numbers must parse them and handle empty or malformed text.
		/// </summary>
		public string latitude
		{
			get
			{
				return dg;
			}
			set
			{
				dg = value;
			}
		}

		public string longitude
		{
			get
			{
				return dh;
			}
			set
			{
				dh = value;
			}
		}
	}
}
