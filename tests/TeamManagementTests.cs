/*
 * Checks that team skills saved through TeamManagementScript read back as stored. When nothing is
 * saved, they fall back to the saved performance and three dunks. Training values last only until
 * the next read.
 */
using UnityEngine;
using Xunit;

public class TeamManagementTests : MenuTest
{
	[Fact]
	public void SavedSkillsAreReadBack()
	{
		TeamManagementScript.setMyTeamAccuracy(72);
		TeamManagementScript.setMyTeamQuickness(4);
		TeamManagementScript.setMyTeamDunks(5);

		Assert.Equal(72f, TeamManagementScript.getMyTeamAccuracy());
		Assert.Equal(4f, TeamManagementScript.getMyTeamQuickness());
		Assert.Equal(5, TeamManagementScript.getMyTeamDunks());
	}

	[Fact]
	public void UnsavedSkillsFallBackToPerformanceAndThreeDunks()
	{
		// MenuTest cleared the prefs, so performance defaults to 0.5 and accuracy reads 50; with
		// 0.8 the test expects 80 accuracy and 8 quickness.
		Assert.Equal(50f, TeamManagementScript.getMyTeamAccuracy());
		PlayerPrefs.SetFloat("Performance", 0.8f);

		Assert.Equal(80f, TeamManagementScript.getMyTeamAccuracy(), 3);
		Assert.Equal(8f, TeamManagementScript.getMyTeamQuickness(), 3);
		Assert.Equal(3, TeamManagementScript.getMyTeamDunks());
	}

	[Fact]
	public void TrainingModeValuesLastUntilTheNextRead()
	{
		TeamManagementScript.TrainingModeValues();
		Assert.Equal(90f, TeamManagementScript.PLAYER_ACCURACY_VALUE);
		Assert.Equal(5f, TeamManagementScript.PLAYER_QUICKNESS_VALUE);

		TeamManagementScript.getMyTeamAccuracy();
		// The read overwrites the training value of 90 with the default-based 50.
		Assert.Equal(50f, TeamManagementScript.PLAYER_ACCURACY_VALUE);
	}
}
