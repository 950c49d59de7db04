/*
 * Plays level 30, clicks EnemyDeadDecrement ten times, returns to the main menu, then checks which
 * locks are hidden.
 */
using UnityEngine;
using Xunit;

public class ProgressTests : GameTest {
	[Fact]
	public void ALevelWonShowsItsLockHiddenBackInTheMenu () {
		Play (30);
		for (int i = 0; i < 10; i++) {
			Click ("EnemyDeadDecrement");
		}
		Click ("MainmenuButton");
		Engine.Frame (Host.FrameLength);
		Assert.Equal ("levels[27] levels13[2]", HiddenLocks ());
	}
}
