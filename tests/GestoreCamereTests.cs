/*
 * Drives GestoreCamere through Program.Scene, then checks which cockpit slots, MainCam and rpm are
 * active, and what PlayerPrefs holds, after ChangeCam, Update and the pause calls. PlayerPrefs is
 * static, so values set by one test are still there in the next.
 */
using UnityEngine;
using Xunit;

// One class, as PlayerPrefs is static.
public class GestoreCamereTests {
	/// <summary>
	/// xUnit makes a new instance for each test, so every test starts from a fresh car-4 scene.
	/// </summary>
	GestoreCamere gestore = Program.Scene("4");

	[Theory, InlineData("3", 1), InlineData("7", 5)]
	public void StartPicksSlot(string car, int slot) {
		gestore = Program.Scene(car);
		gestore.ChangeCam();
		Assert.True(gestore.CamereCock[slot].activeInHierarchy);
	}

	[Fact]
	public void ChangeCamSavesCamPref() {
		gestore.ChangeCam();
		Assert.Equal(1, PlayerPrefs.GetInt("CamPref"));
		gestore.ChangeCam();
		Assert.Equal(0, PlayerPrefs.GetInt("CamPref"));
	}

	[Fact]
	public void RpmOnlyInChaseView() {
		gestore.ChangeCam();
		gestore.SendMessage("Update");
		Assert.False(gestore.rpm.activeInHierarchy);
		gestore.ChangeCam();
		gestore.SendMessage("Update");
		Assert.True(gestore.rpm.activeInHierarchy);
	}

	[Fact]
	public void ResumeRestoresCockpitOnlyIfPausedIn() {
		gestore.OnPause();
		gestore.OnReleasePause();
		Assert.True(gestore.MainCam.activeInHierarchy);
		gestore.ChangeCam();
		gestore.OnPause();
		Assert.False(gestore.CamereCock[2].activeInHierarchy);
		gestore.OnReleasePause();
		Assert.True(gestore.CamereCock[2].activeInHierarchy);
	}
}
