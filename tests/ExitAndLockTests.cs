/*
 * Checks the exit popup and the rewarded-video lock. The popup opens on a held Escape with a
 * random tint, and its buttons close it, open the stored addresses or ask to quit. The lock dims
 * an item until an ad is ready, unlocks it only on a finished video, and saves the unlock under
 * the item's name.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using Xunit;

// The exit popup and the rewarded-video lock.
public class ExitAndLockTests : Host {
	/// <summary>
	/// With withButtons false, the main-page button fields stay null, so the popup is also tested
	/// without them.
	/// </summary>
	static ExitPopUp Popup (bool withButtons) {
		ExitPopUp popup = Make ("exit").AddComponent<ExitPopUp> ();
		popup.ExitPopBg = Make ("ExitPopBg", typeof (Image));
		popup.buttonAudioSource = Make ("sound", typeof (AudioSource)).GetComponent<AudioSource> ();
		popup.arrayOfColors = new[] { new Color (1, 0, 0, 1), new Color (0, 0, 1, 1) };
		popup.RateUs_Android = "rate page";
		popup.MoreFun_Android = "more fun page";
		if (withButtons) {
			popup.playOfMainPage = Make ("play");
			popup.rateOfMainPage = Make ("rate");
			popup.moreFunOfMainPage = Make ("more");
		}
		return popup;
	}

	[Fact]
	public void EscapeOpensThePopupOnceAndNoClosesIt () {
		ExitPopUp popup = Popup (true);
		Engine.Frame ();
		Assert.False (popup.ExitPopBg.activeSelf);

		// Holding Escape shows the background in one of the two colours and hides the three
		// main-page buttons.
		Engine.Hold (KeyCode.Escape);
		Engine.Frame ();
		Image tint = popup.ExitPopBg.GetComponent<Image> ();
		Assert.Contains (tint.color, popup.arrayOfColors);
		Assert.True (popup.ExitPopBg.activeSelf);
		Assert.False (popup.playOfMainPage.activeSelf || popup.rateOfMainPage.activeSelf || popup.moreFunOfMainPage.activeSelf);
		// The tint is overwritten and Escape is held for 0.2 seconds more. The colour stays, which
		// shows the popup does not open again while it is already showing.
		tint.color = new Color (0, 1, 0, 1);
		Run (0.2f);
		Assert.Equal (new Color (0, 1, 0, 1), tint.color);
		Engine.Lift (KeyCode.Escape);

		// NoButton plays the button sound, resets the tint to white, hides the popup and shows the
		// main-page buttons again.
		popup.NoButton ();
		Assert.True (popup.buttonAudioSource.isPlaying);
		Assert.Equal (Color.white, tint.color);
		Assert.False (popup.ExitPopBg.activeSelf);
		Assert.True (popup.playOfMainPage.activeSelf && popup.rateOfMainPage.activeSelf && popup.moreFunOfMainPage.activeSelf);

		popup.rateButton ();
		popup.moreFunButton ();
		// The addresses are recorded in the order the buttons were pressed.
		Assert.Equal (new[] { "rate page", "more fun page" }, Engine.OpenedUrls);
		popup.YesButton ();
		Assert.True (Engine.QuitRequested);
	}

	[Fact]
	public void APopupWithoutMainPageButtonsOpensAndCloses () {
		ExitPopUp popup = Popup (false);
		Engine.Hold (KeyCode.Escape);
		Engine.Frame ();
		Assert.True (popup.ExitPopBg.activeSelf);
		popup.NoButton ();
		Assert.False (popup.ExitPopBg.activeSelf);
	}

	/// <summary>
	/// The item is named dress7 because that name is the PlayerPrefs key for its unlock. Its button
	/// starts disabled, and the popup text animator starts off.
	/// </summary>
	static GameObject LockedItem (Sprite lockIcon, Sprite videoSprite) {
		GameObject item = Make ("dress7", typeof (SpriteRenderer), typeof (tk2dButton));
		item.GetComponent<tk2dButton> ().enabled = false;
		ElneRex_Rewaded_vieo_tk2d_final locker = item.AddComponent<ElneRex_Rewaded_vieo_tk2d_final> ();
		locker.lockIcon = lockIcon;
		locker.videoIcon = Make ("video", typeof (SpriteRenderer));
		locker.videoIcon.GetComponent<SpriteRenderer> ().sprite = videoSprite;
		locker.RewardedPopUp = Make ("popup");
		Child (locker.RewardedPopUp, "text", typeof (Animator)).GetComponent<Animator> ().enabled = false;
		return item;
	}

	[Fact]
	public void OnlyAFinishedVideoUnlocksTheItemAndTheUnlockIsKept () {
		Sprite lockIcon = new Sprite (), videoSprite = new Sprite ();
		GameObject item = LockedItem (lockIcon, videoSprite);
		GameObject video = GameObject.Find ("video");
		Engine.Frame ();
		// While no ad is ready, the item is at half alpha and the video icon shows the lock
		// sprite.
		Assert.Equal (0.5f, item.GetComponent<SpriteRenderer> ().color.a);
		Assert.Same (lockIcon, video.GetComponent<SpriteRenderer> ().sprite);
		// A click with no ad ready plays "RewadedTxt" on the popup text and turns its animator on.
		Engine.Click (item);
		Assert.Equal ("RewadedTxt", Get<Animator> ("text").playing);
		Assert.True (Get<Animator> ("text").enabled);

		// Once an ad is ready, the item brightens and shows the video sprite. A skipped or failed
		// result saves nothing, keeps the locker and dims the item again.
		foreach (ShowResult result in new[] { ShowResult.Skipped, ShowResult.Failed }) {
			Advertisement.SetReadyForTest ("rewardedVideo", result);
			Engine.Frame ();
			Assert.Equal (1f, item.GetComponent<SpriteRenderer> ().color.a);
			Assert.Same (videoSprite, video.GetComponent<SpriteRenderer> ().sprite);
			Engine.Click (item);
			Engine.Frame ();
			Assert.Equal (0, PlayerPrefs.GetInt ("dress7"));
			Assert.NotNull (item.GetComponent<ElneRex_Rewaded_vieo_tk2d_final> ());
			Assert.Equal (0.5f, item.GetComponent<SpriteRenderer> ().color.a);
		}

		// Only a finished video saves 1, removes the locker and destroys the video icon, so the
		// icon tests false. It also turns on the item's button and BoxCollider.
		Advertisement.SetReadyForTest ("rewardedVideo", ShowResult.Finished);
		Engine.Frame ();
		Engine.Click (item);
		Engine.Frame ();
		Assert.Equal (1, PlayerPrefs.GetInt ("dress7"));
		Assert.Null (item.GetComponent<ElneRex_Rewaded_vieo_tk2d_final> ());
		Assert.False (video);
		Assert.True (item.GetComponent<tk2dButton> ().enabled && item.GetComponent<BoxCollider> ().enabled);
		Assert.Equal (1f, item.GetComponent<SpriteRenderer> ().color.a);

		// The saved unlock survives Engine.Reset, so a rebuilt locker removes itself on its first
		// frame and leaves the item usable.
		Engine.Reset ();
		MainCamera ();
		item = LockedItem (lockIcon, videoSprite);
		Engine.Frame ();
		Assert.Null (item.GetComponent<ElneRex_Rewaded_vieo_tk2d_final> ());
		Assert.True (item.GetComponent<tk2dButton> ().enabled);
		Assert.Equal (1f, item.GetComponent<SpriteRenderer> ().color.a);
	}
}
