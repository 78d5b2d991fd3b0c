/*
 * Sealed holder for an analytics client's settings, limits and session state. The private
 * constructor blocks creation from outside, so the static instance field is the only slot for an
 * object of this class.
 */
using System.Collections.Generic;

namespace RenbeZo
{
	public sealed class GA
	{
		#region Private Members

		private Dictionary<string, string> settings;
		private bool connectionError;
		private bool currentlyProcessing;
		private int connectionAttemptsThisSession;
		private long _lastSessionId;
		private long _userId;
		private int _rowId;
		private string apiKey;
		private string apiUrl;
		private string engageApiUrl;

		/// <summary>
		/// These limits and timings are nullable, so they can be left unset, which is different
		/// from a value of zero.
		/// </summary>
		private int? _GA_MAX_FILE_SIZE;
		private int? _GA_MAX_STORE_SIZE;
		private int? _GA_MAX_USER_REQUESTS;
		private int? _GA_MAX_EVENT_REQUESTS;
		private float? _GA_REQUEST_DELAY;
		private float? _GA_REQUEST_ERROR_DELAY;
		private float? _GA_REQUEST_TIMEOUT;
		private float? _GA_UPLOAD_TIMEOUT;
		private float? _GA_REQUEST_POLLING_FREQUENCY;

		/// <summary>
		/// Because it is readonly, only a static initializer or static constructor can assign it.
		/// </summary>
		private static readonly GA instance;

		#endregion

		#region Public Members

		public string DATA_DIRECTORY;
		public string SETTINGS_FILE_NAME;
		public bool GA_DEBUG;
		public GA_UPLOAD_MODE GA_MODE;
		public GA_ENGAGE_MODE GA_ENGAGE_MODE;

		#endregion

		#region Construction

		private GA()
		{
		}

		#endregion
	}
}
