using UnityEngine.Advertisements;

/// <summary>
/// The game's ad helper: asks the ad service for its banner at the place a scene names.
/// </summary>
public static class DorbeVan {
	public enum TeldetixAdPostion { TopCenter, Top, BottomCenter, Bottom, bottom_center, BOTTOM, BottomLeft, LEFTBOTTOM, MiddleCenter }

	public static void ShowAddBanner (TeldetixAdPostion position) {
		switch (position) {
		case TeldetixAdPostion.TopCenter:
		case TeldetixAdPostion.Top:
			Advertisement.Banner.SetPosition (BannerPosition.TOP_CENTER);
			break;
		case TeldetixAdPostion.BottomLeft:
		case TeldetixAdPostion.LEFTBOTTOM:
			Advertisement.Banner.SetPosition (BannerPosition.BOTTOM_LEFT);
			break;
		case TeldetixAdPostion.MiddleCenter:
			Advertisement.Banner.SetPosition (BannerPosition.CENTER);
			break;
		default:
			Advertisement.Banner.SetPosition (BannerPosition.BOTTOM_CENTER);
			break;
		}
		Advertisement.Banner.Show ("banner");
	}
}
