/*
 * Describes one uploaded image through four get/set properties that store values unchanged; unset
 * numbers read as 0 and unset strings as null.
 */
using System.Diagnostics;

namespace Obsalin
{
	public class IndonetworkUserImages
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _externalId;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _height;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private long _id;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _url;

		public string external_id
		{
			get
			{
				return _externalId;
			}
			set
			{
				_externalId = value;
			}
		}

		public int height
		{
			get
			{
				return _height;
			}
			set
			{
				_height = value;
			}
		}

		/// <summary>
		/// id is a long, unlike the int height, so identifiers beyond the int range fit.
		/// </summary>
		public long id
		{
			get
			{
				return _id;
			}
			set
			{
				_id = value;
			}
		}

		public string url
		{
			get
			{
				return _url;
			}
			set
			{
				_url = value;
			}
		}
	}
}
