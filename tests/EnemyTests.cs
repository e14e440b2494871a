/*
 * Spawns enemies through Program and checks two things: that navigation follows a moved target,
 * and that two Die calls have the effects of one death, with destruction coming only after the
 * coroutine steps.
 */
using UnityEngine;
using Xunit;

public class EnemyTests
{
    [Fact]
    public void AgentFollowsMovedTarget()
    {
        var target = new Transform();
        var enemy = Program.SpawnEnemy(target);
        target.position.x = 3;
        Program.Send(enemy.GetComponent<SampleNavigation>(), "Update");
        Assert.Equal(target.position, enemy.GetComponent<NavMeshAgent>().destination);
    }

    [Fact]
    public void DiesOnce()
    {
        var enemy = Program.SpawnEnemy(new Transform());
        enemy.Die();
        enemy.Die();
        Assert.Single(enemy.GetComponent<AudioSource>().played);
        Assert.False(enemy.GetComponent<SampleNavigation>().enabled);
        Assert.False(enemy.GetComponent<Rigidbody>().isKinematic);
        Assert.Equal(10, ((WaitForSeconds)enemy.coroutine.Current).seconds);
        // The stub never advances the coroutine itself, so the flag stays false until the MoveNext
        // below.
        Assert.False(enemy.gameObject.destroyed);
        enemy.coroutine.MoveNext();
        Assert.True(enemy.gameObject.destroyed);
    }
}
