// Stand-in for Unity's ad service (UnityEngine.Advertisements), written for this project: it fetches
// and shows no ads. No ad is ready unless a test's own call to SetReadyForTest makes one ready and says
// how it will end; showing it uses it up. The banner keeps where it was last asked for.
using System;
using System.Collections.Generic;

namespace UnityEngine.Advertisements
{
	public enum ShowResult { Failed, Skipped, Finished }

	public class ShowOptions
	{
		public Action<ShowResult> resultCallback;
	}

	public enum BannerPosition { TOP_CENTER, BOTTOM_LEFT, BOTTOM_CENTER, CENTER }

	public static class Advertisement
	{
		static readonly Dictionary<string, ShowResult> ready = new Dictionary<string, ShowResult> ();

		public static bool IsReady (string placementId)
		{
			return ready.ContainsKey (placementId);
		}

		public static void Show (string placementId, ShowOptions showOptions)
		{
			ShowResult result;
			if (!ready.Remove (placementId, out result)) result = ShowResult.Failed;
			showOptions?.resultCallback?.Invoke (result);
		}

		// For tests only: an outcome makes an ad ready that ends so; null makes it not ready.
		public static void SetReadyForTest (string placementId, ShowResult? outcome)
		{
			if (outcome.HasValue) ready[placementId] = outcome.Value;
			else ready.Remove (placementId);
		}

		public static class Banner
		{
			static BannerPosition position = BannerPosition.BOTTOM_CENTER;

			// Where the last banner was asked for; null before any.
			public static BannerPosition? shownAt { get; private set; }

			public static void SetPosition (BannerPosition bannerPosition)
			{
				position = bannerPosition;
			}

			public static void Show (string placementId)
			{
				shownAt = position;
			}
		}
	}
}
