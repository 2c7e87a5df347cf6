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
		private string cw;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int cx;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private long cy;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string cz;

		public string external_id
		{
			get
			{
				return cw;
			}
			set
			{
				cw = value;
			}
		}

		public int height
		{
			get
			{
				return cx;
			}
			set
			{
				cx = value;
			}
		}

		/// <summary>
		/// id is a long, unlike the int height, so identifiers beyond the int range fit.
		/// </summary>
		public long id
		{
			get
			{
				return cy;
			}
			set
			{
				cy = value;
			}
		}

		public string url
		{
			get
			{
				return cz;
			}
			set
			{
				cz = value;
			}
		}
	}
}
