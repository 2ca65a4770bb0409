/*
 * Plays Survival and Rescue stages through Play.Level and checks zombies walking, attacking,
 * taking hits, dying and rising, the grenade and its blast, the woken big zombies and the
 * DestroyZombieNewDeath timer. Each test lets frames run with timed waits, then reads the scripts'
 * fields, animation state and GameController's counters. Whether a dead zombie rises depends on
 * StageZombiesQuantity, which the tests read or set before killing.
 */
using UnityEngine;
using Xunit;

// The zombies, the grenade's blast and the small scripts.
public class ZombieTests
{
	[Fact]
	public void ZombiesWalkToThePlayerAttackInRangeAndPlayTheirHitAndDeath()
	{
		using var play = Play.Level(0, 1);
		var zombie = Play.Find("Zombie2");
		var walk = zombie.GetComponent<ZombieMovement>();
		float start = zombie.transform.position.z;
		play.Do("wait 1");
		// Zombie2 walks toward the player along +z, more than 1.5 units in the first second.
		Assert.True(zombie.transform.position.z > start + 1.5f);
		Assert.True(zombie.animation.IsPlaying("walk01"));

		play.Do("wait 8");
		Assert.True(walk.NearToTarget);
		// After 9 s it stands near the player, and the health has lost 3 of its
		// HealthDecreaseValue; 3 s later it has lost 6.
		Assert.Equal(Play.FullHealth - 3 * walk.HealthDecreaseValue, GameController.health);
		play.Do("wait 1.8");
		Assert.True(Play.Drawn("PlayerKill"));
		play.Do("wait 1.2");
		Assert.Equal(Play.FullHealth - 6 * walk.HealthDecreaseValue, GameController.health);
		Assert.True(zombie.animation.IsPlaying("attack02"));

		// One shot plays the hit animation; a second, after GameController's 0.3 s gap, plays the
		// death.
		play.Do("aim Zombie2", Tap.Fire, "wait 0.02");
		Assert.True(zombie.animation.IsPlaying("damage"));
		play.Do("wait 0.3", "aim Zombie2", Tap.Fire, "wait 0.6");
		Assert.True(zombie.animation.IsPlaying("death"));
		play.Do("wait 3");
		// Three seconds after dying it has stopped and not risen.
		Assert.Equal(0f, walk.speed);
		Assert.True(walk.DieChances <= 0);
	}

	[Fact]
	public void ADeadZombieRisesAgainAfterThreeSecondsOnlyWhileTheStageHasZombiesLeft()
	{
		using var play = Play.Level(0, 2);
		play.Do("wait 0.2");
		play.Shoot("Zombie2", 2);
		var risen = Play.Find("Zombie2").GetComponent<ZombieMovement>();
		play.Do("wait 3.2");
		// The rise is only checked here, after the stage's zombie count has reached 0.
		Assert.Equal(0, Play.Game.StageZombiesQuantity);
		Assert.Equal(2, risen.DieChances);
		// The risen zombie starts again between z -24 and -20 with 2 chances and walks on.
		Assert.InRange(risen.transform.position.z, -24, -20);
		float z = risen.transform.position.z;
		play.Do("wait 1");
		Assert.True(risen.transform.position.z > z);

		play.Shoot("Zombie1", 2);
		var fallen = Play.Find("Zombie1").GetComponent<ZombieMovement>();
		play.Do("wait 3.2");
		// Killed after the count reached 0, Zombie1 stays dead and does not move.
		Assert.True(fallen.DieChances <= 0);
		Assert.Equal(0f, fallen.speed);
		play.LiesStill(fallen.transform);

		play.Do(Tap.Grenade, "wait 0.5");
		// A blast placed at the risen zombie takes its 2 chances to 0.
		Object.Instantiate(Play.Game.Grenade.GetComponent<Grenade>().BombExplosion, risen.transform.position, Quaternion.identity);
		play.Do("wait 0.1");
		Assert.Equal(0, risen.DieChances);
	}

	[Theory]
	[InlineData(1)]
	[InlineData(2)]
	[InlineData(3)]
	[InlineData(4)]
	[InlineData(5)]
	[InlineData(6)]
	[InlineData(7)]
	public void EachPowerfullZombieOnceWokenWalksToThePlayerAttacksAndOnceKilledLiesStill(int stage)
	{
		using var play = Play.Level(0, stage);
		var wake = Play.Find("Activecharacter").GetComponent<ZombieActive>();
		// Setting the flag wakes the first big zombie of any of the seven stages.
		GameObject big = wake.PowerfullZombies[0];
		float start = big.transform.position.z;
		wake.ActivePowerfullZombiesBool = true;
		play.Do("wait 1");
		Assert.True(big.activeSelf);
		Assert.True(big.transform.position.z > start + 1.5f);
		// The models name their walk and attack clips differently, so either name passes.
		Assert.True(big.animation.IsPlaying("walk01") || big.animation.IsPlaying("Walk01"));
		play.Do("wait 10");
		// Within 11 s the health has fallen by at least 4 × 5.
		Assert.True(GameController.health <= Play.FullHealth - 4 * 5);
		Assert.True(big.animation.IsPlaying("attack02") || big.animation.IsPlaying("Attack01"));

		// as when the stage's zombies have all been killed: the big one does not rise again
		Play.Game.StageZombiesQuantity = 0;
		play.Shoot(big.name, Play.Game.BigZombieDieChances);
		play.Do("wait 3.6");
		play.LiesStill(big.transform);
	}

	[Fact]
	public void TheGrenadeGivesWayToItsExplosionWhoseBlastKillsTheSolidZombiesInReachAndPushesThem()
	{
		using var play = Play.Level(0, 1);
		// The grenade is still in flight 1.95 s after the throw, its explosion appears by 2.05 s
		// with the camera's Explosion clip, and the grenade is gone by 2.15 s.
		play.Do("wait 1.9", Tap.Grenade, "wait 1.95");
		Assert.NotNull(Play.Find("Grenade(Clone)"));
		Assert.Null(Play.Find("BombExplosion(Clone)"));
		play.Do("wait 0.1");
		Assert.NotNull(Play.Find("BombExplosion(Clone)"));
		Assert.Equal("Explosion", Play.Find("Main Camera").audio.played.name);
		play.Do("wait 0.1");
		Assert.Null(Play.Find("Grenade(Clone)"));
		// Zombie2 and Zombie3 are in reach and die; Zombie1 keeps its 2 chances, and Zombie2 is
		// pushed away.
		Assert.Equal((0, 0, 2), (Play.Find("Zombie2").GetComponent<ZombieMovement>().DieChances,
			Play.Find("Zombie3").GetComponent<ZombieMovement>().DieChances, Play.Find("Zombie1").GetComponent<ZombieMovement>().DieChances));
		Assert.Equal((2, 1), (Play.Game.KillsCounter, Play.Game.CountZombiesQuantity));
		Assert.True(Play.Find("Zombie2").rigidbody.velocity.magnitude > 0);
	}

	[Fact]
	public void ASecondBlastHurtsNoZombieOutsideItsReach()
	{
		using var play = Play.Level(0, 1);
		play.Do("wait 1.9", Tap.Grenade, "wait 1.7", "aim Zombie3", Tap.Fire, "wait 0.5");
		Assert.NotNull(Play.Find("BombExplosion(Clone)"));
		var zombie = Play.Find("Zombie3").GetComponent<ZombieMovement>();
		// The first blast kills Zombie2 while the shot has left Zombie3 with 1 chance.
		Assert.Equal((0, 1), (Play.Find("Zombie2").GetComponent<ZombieMovement>().DieChances, zombie.DieChances));
		play.Do(Tap.Grenade, "wait 1", "aim Zombie1", Tap.Grenade, "wait 2.2");
		// The second grenade kills Zombie1 but leaves Zombie3 at 1, outside its reach.
		Assert.Equal((0, 1), (Play.Find("Zombie1").GetComponent<ZombieMovement>().DieChances, zombie.DieChances));
	}

	[Fact]
	public void AGrenadeThrownUpInRescueFallsToTheGroundAndItsBlastKillsTheZombiesNearIt()
	{
		using var play = Play.Level(1, 1);
		play.Do("wait 4", Tap.Grenade, "wait 1.5");
		// The grenade comes to rest at y -0.08, to three decimals, and its blast kills 3.
		Assert.Equal(-0.08f, Play.Find("Grenade(Clone)").transform.position.y, 3);
		play.Do("wait 0.6");
		Assert.Equal(3, Play.Game.KillsCounter);
	}

	[Fact]
	public void ABlastHurtsNoZombieWhoseColliderIsATrigger()
	{
		using var play = Play.Level(0, 1);
		play.Do("wait 3");
		var zombie = Play.Find("Zombie2");
		Object.Instantiate(Play.Game.Grenade.GetComponent<Grenade>().BombExplosion, zombie.transform.position, Quaternion.identity);
		play.Do("wait 0.1");
		Assert.NotNull(Play.Find("BombExplosion(Clone)"));
		// After 3 s Zombie2 keeps both chances though the blast is set right on it.
		Assert.Equal(2, zombie.GetComponent<ZombieMovement>().DieChances);
	}

	[Fact]
	public void ABlastThatKillsTheLastBigZombieWinsTheStage()
	{
		using var play = Play.Level(0, 1);
		var wake = Play.Find("Activecharacter").GetComponent<ZombieActive>();
		wake.ActivePowerfullZombiesBool = true;
		play.Do("wait 0.2");
		// 13 shots leave the big zombie with 2 chances, which the grenade's blast removes, setting
		// GameWinBool.
		play.Shoot("PowerfullZombie", 13);
		var big = Play.Find("PowerfullZombie").GetComponent<PowerfullZombieMovement>();
		Assert.Equal(2, big.DieChances);
		play.Do("wait 0.3", Tap.Grenade, "wait 2.2");
		Assert.Equal(0, big.DieChances);
		Assert.True(Play.Game.GameWinBool);
	}

	[Fact]
	public void ADeadZombiesHeadCountsNoKillUntilItHasRisenAgain()
	{
		using var play = Play.Level(0, 2);
		play.Do("wait 0.2");
		play.Shoot("Zombie1", 2);
		play.Shoot("Zombie1Head", 1);
		// The head shot on the dead Zombie1 changes no counter.
		Assert.Equal((1, 0, 3), (Play.Game.KillsCounter, Play.Game.HeadShotCount, Play.Game.CountZombiesQuantity));
		play.Do("wait 3");
		play.Shoot("Zombie1Head", 1);
		// After it has risen, the head shot raises HeadShotCount to 1 and lowers
		// CountZombiesQuantity to 2, while KillsCounter stays at 1.
		Assert.Equal((1, 1, 2), (Play.Game.KillsCounter, Play.Game.HeadShotCount, Play.Game.CountZombiesQuantity));
	}

	[Fact]
	public void DestroyZombieNewDeathRemovesItsObjectFourSecondsAfterItStarts()
	{
		using var play = new Play();
		new GameObject("Corpse").AddComponent<DestroyZombieNewDeath>();
		// The object still exists at 3.9 s and is gone by 4.1 s.
		play.Do("wait 3.9");
		Assert.NotNull(Play.Find("Corpse"));
		play.Do("wait 0.2");
		Assert.Null(Play.Find("Corpse"));
	}
}
