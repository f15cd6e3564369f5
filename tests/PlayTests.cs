/*
 * Checks the Play scene through the player's commands. Each part reaches a level's Ready panel
 * with ReadyAt, presses Go, steers by drags or held buttons, and waits set times before checking
 * positions, speeds, panels, money and obstacles. The timings pin down how fast the ball, the
 * camera and each obstacle move.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class PlayTests : Game
{
    /// <summary>
    /// Objects placed for a level are found under their name with "(Clone)" added.
    /// </summary>
    static GameObject Clone(string name)
    {
        return GameObject.Find(name + "(Clone)");
    }

    [Fact]
    public void FirstPlayShowsTheManualAndLaterPlaysGoStraightToReady()
    {
        StartInMenu();
        // The manual comes only on the first play; Ok swaps it for Ready, and after returning,
        // Enter goes straight to Ready.
        Do("tap Play", "tap Enter");
        Assert.True(OnScreen("Manual"));
        Assert.False(OnScreen("Ready"));
        Do("tap Ok");
        Assert.True(OnScreen("Ready") && OnScreen("ButtonReturn"));
        Assert.False(OnScreen("Manual"));
        Do("tap ButtonReturn", "tap Enter");
        Assert.True(OnScreen("Ready"));
        Assert.False(OnScreen("Manual"));
    }

    [Fact]
    public void GoRollsTheBallUpWithTheCameraAndShowsLevelThenProgress()
    {
        ReadyAt(0);
        // Level index 0 is titled "Level 1". After 0.5 s the ball has gone from y -2.5 to about
        // 1.6 and the camera from 0 to about 4.1, both 4.1 up, and progress reads 14 %, then 32 %
        // after another 0.5 s.
        Do("tap Go");
        Assert.Equal("Level 1", TextOf("LevelNumber"));
        Do("wait 0.5");
        Assert.Equal(1.6f, PositionOf("Sphere").y, 1);
        Assert.Equal(4.1f, PositionOf("Main Camera").y, 1);
        Assert.False(OnScreen("LevelNumber"));
        Assert.Equal("14 %", TextOf("Progress"));
        Do("wait 0.5");
        Assert.Equal("32 %", TextOf("Progress"));
    }

    [Fact]
    public void SwipesStayInTheLanesAndButtonsSteerToo()
    {
        ReadyAt(0);
        // Swipes are held to lanes between -2.3 and 2.3 however long: +400 reaches 2.3, -1000
        // reaches -2.3, and +100 from there gives about -1.
        Do("tap Go", "drag TouchControl 400");
        Assert.Equal(2.3f, PositionOf("Sphere").x, 3);
        Do("drag TouchControl -1000");
        Assert.Equal(-2.3f, PositionOf("Sphere").x, 3);
        Do("drag TouchControl 100");
        Assert.Equal(-1f, PositionOf("Sphere").x, 1);
        // In swipe mode there are no steering buttons, so hold is refused.
        Assert.Equal("no ButtonR on screen\n", player.Run("hold ButtonR 0.3"));

        // After switching to keys, holding right 0.3 s takes the ball from about -1 to between 1.8
        // and 2.1, and holding left 0.1 s brings it back about a unit.
        Do("tap ButtonPause", "tap Settings", "tap Control", "tap Accept", "tap Resume", "hold ButtonR 0.3");
        Assert.InRange(PositionOf("Sphere").x, 1.8f, 2.1f);
        Do("hold ButtonL 0.1");
        Assert.InRange(PositionOf("Sphere").x, 0.8f, 1.1f);
    }

    [Fact]
    public void PauseStopsTheBallAndSwitchesTheControl()
    {
        ReadyAt(0);
        // While paused the ball stays exactly still.
        Do("tap Go", "wait 0.2", "tap ButtonPause");
        Vector3 stopped = PositionOf("Sphere");
        Do("wait 1");
        Assert.Equal(stopped, PositionOf("Sphere"));
        Assert.True(OnScreen("Pause"));
        // Settings replaces Pause with the Accept panel. Each Control tap flips Data.IsSwipe and
        // its sprite, and the L and R buttons show only with keys.
        Do("tap Settings");
        Assert.True(OnScreen("Accept") && !OnScreen("Pause"));
        Do("tap Control");
        Assert.False(Data.IsSwipe);
        Assert.Contains("Control: sprite Keys", Show());
        Assert.True(OnScreen("ButtonL") && OnScreen("ButtonR"));
        Do("tap Control");
        Assert.Contains("Control: sprite Swipe", Show());
        Assert.False(OnScreen("ButtonL") || OnScreen("ButtonR"));
        Do("tap Accept");
        Assert.True(OnScreen("Pause") && !OnScreen("Accept"));
        Do("tap Resume", "wait 0.2");
        Assert.True(PositionOf("Sphere").y > stopped.y);
        Assert.True(OnScreen("TouchControl") && !OnScreen("Pause"));
    }

    [Fact]
    public void EveryStoryLevelIsFinishedBySteeringForACoinThenTheStoryStartsAgain()
    {
        ReadyAt(0);
        for (int level = 1; level <= 12; level++)
        {
            // A 150-pixel drag and 4 s finish each story level for one coin, so money equals the
            // levels done; the twelfth shows Win rather than Level.
            Do("tap Go", "drag TouchControl 150", "wait 4");
            Assert.True(OnScreen(level == 12 ? "Win" : "Level"));
            Assert.Equal(level, Data.Money);
            Do("tap Next");
        }
        // Next after the last level resets the level and the counter to 0 and shows Ready.
        Assert.Equal(0, Data.currentLevel);
        Assert.Equal(0, Data.LevelCounter);
        Assert.True(OnScreen("Ready") && !OnScreen("Win"));
    }

    [Fact]
    public void FinishShowsTheNewMoneyAfterItsDelayAndNoCoinForALevelFinishedBefore()
    {
        ReadyAt(2);
        // The Level panel is up by 2.8 s, but the new money shows only 1.4 s later.
        Do("tap Go", "drag TouchControl 150", "wait 2.8");
        Assert.True(OnScreen("Level"));
        Assert.Equal("0", TextOf("Score"));
        Do("wait 1.4");
        Assert.Equal("1", TextOf("Score"));

        ReadyAt(2);
        // The saved level is moved past the one being played, so finishing it pays no coin and
        // leaves the level at 5.
        Data.currentLevel = 5;
        Do("tap Go", "drag TouchControl 150", "wait 4");
        Assert.True(OnScreen("Level"));
        Assert.Equal(0, Data.Money);
        Assert.Equal(5, Data.currentLevel);
    }

    [Fact]
    public void HazardsEndTheRunOrMoveTheBall()
    {
        ReadyAt(0);
        // Unsteered on level 0, the ball is lost within 1.5 s, the pause button goes and the speed
        // drops to 0.
        Do("tap Go", "wait 1.5");
        Assert.True(OnScreen("Lose") && !OnScreen("ButtonPause"));
        Assert.Equal(0, Data.Speed);

        // On these levels a hole shrinks the ball below its scale of 0.75 within 0.9 s, and 0.6 s
        // later the ball is gone and Lose shows.
        foreach (int holeLevel in new[] { 1, 4, 5 })
        {
            ReadyAt(holeLevel);
            Do("tap Go", "wait 0.9");
            Assert.True(GameObject.Find("Sphere").transform.localScale.x < 0.75f);
            Assert.False(OnScreen("Lose"));
            Do("wait 0.6");
            Assert.False(OnScreen("Sphere"));
            Assert.True(OnScreen("Lose"));
        }

        ReadyAt(0);
        // Steered on level 0, the ball is at HighSpeed after 1.6 s and back at SpeedV1 a second
        // later.
        Do("tap Go", "drag TouchControl 150", "wait 1.6");
        Assert.Equal(Data.HighSpeed, Data.Speed);
        Do("wait 1");
        Assert.Equal(Data.SpeedV1, Data.Speed);

        ReadyAt(7);
        // On level 7 the ball's collider is off and it sits below z -1 for a while, then the
        // collider returns and the level finishes.
        Do("tap Go", "wait 1.1");
        Assert.False(GameObject.Find("Sphere").GetComponent<Collider2D>().enabled);
        Assert.True(PositionOf("Sphere").z < -1);
        Do("wait 3");
        Assert.True(GameObject.Find("Sphere").GetComponent<Collider2D>().enabled);
        Assert.True(OnScreen("Level"));
    }

    [Fact]
    public void NextMakesTheNextLevelAndAgainPutsTheBallBack()
    {
        ReadyAt(0);
        // Next builds level 1's obstacles: no green-to-red wall, a hole at (0, 5, 0) and a mill at
        // (-0.5, 10, 0).
        Do("tap Go", "drag TouchControl 150", "wait 4", "tap Next");
        Assert.True(OnScreen("Ready"));
        Assert.Null(Clone("Wall1_GreenToRed"));
        Assert.Equal(new Vector3(0, 5, 0), Clone("Hole").transform.position);
        Assert.Equal(new Vector3(-0.5f, 10, 0), Clone("Mill").transform.position);

        // Again after a loss puts the ball back at (0, -2.5, -1) with scale 0.75, the camera at
        // (0, 0, -10) and the speed at 0.
        Do("tap Go", "wait 1.5", "tap Again");
        Assert.True(OnScreen("Ready") && !OnScreen("Lose"));
        Assert.Equal(new Vector3(0, -2.5f, -1), PositionOf("Sphere"));
        Assert.Equal(0.75f, GameObject.Find("Sphere").transform.localScale.x);
        Assert.Equal(new Vector3(0, 0, -10), PositionOf("Main Camera"));
        Assert.Equal(0, Data.Speed);
    }

    [Fact]
    public void ObstaclesMoveTurnAndChangeColour()
    {
        ReadyAt(0);
        // On level 0 the wall is still green at 0.6 s and red by 1.1 s, and the red square fades
        // in from alpha 0.1 to about 1 by 2.1 s.
        Do("tap Go", "drag TouchControl 150", "wait 0.6");
        Assert.Equal(1f, Clone("Wall1_GreenToRed").GetComponent<SpriteRenderer>().color.g);
        Assert.Equal(0.1f, Clone("RedSquare").GetComponent<SpriteRenderer>().color.a, 3);
        Do("wait 0.5");
        Assert.Equal(new Color(1, 0, 0, 1), Clone("Wall1_GreenToRed").GetComponent<SpriteRenderer>().color);
        Do("wait 1");
        Assert.InRange(Clone("RedSquare").GetComponent<SpriteRenderer>().color.a, 1f, 1.06f);

        // Obstacles move on the Ready panel before Go: the mill turns 180 degrees in 0.5 s.
        ReadyAt(1);
        float turned = Clone("Mill").transform.rotation.eulerAngles.z;
        Do("wait 0.5");
        Assert.Equal(turned + 180, Clone("Mill").transform.rotation.eulerAngles.z);

        // GunLeft is at about -1.5 at 0.5 s and -2.3 at 1.1 s.
        ReadyAt(2);
        Do("wait 0.5");
        Assert.Equal(-1.5f, Clone("GunLeft").transform.position.x, 1);
        Do("wait 0.6");
        Assert.Equal(-2.3f, Clone("GunLeft").transform.position.x, 1);

        ReadyAt(3);
        Do("wait 0.5");
        Assert.Equal(-0.5f, Clone("GunRight").transform.position.x, 1);
        // On level 3 the rocket holds at y 14 for 1.2 s after Go and then starts down.
        Do("tap Go", "drag TouchControl 150", "wait 1.2");
        Assert.Equal(14f, Clone("Rocket").transform.position.y);
        Do("wait 0.5");
        Assert.True(Clone("Rocket").transform.position.y < 14);

        ReadyAt(4);
        // Wall2 goes from about -1 at 0.7 s to -0.3 at 1.2 s, and Wall3 from about 0 at 1 s to -1
        // at 2 s.
        Do("wait 0.7");
        Assert.Equal(-1f, Clone("Wall2").transform.position.x, 1);
        Do("wait 0.5");
        Assert.Equal(-0.3f, Clone("Wall2").transform.position.x, 1);

        ReadyAt(5);
        Do("wait 1");
        Assert.Equal(0f, Clone("Wall3").transform.position.x, 1);
        Do("wait 1");
        Assert.Equal(-1f, Clone("Wall3").transform.position.x, 1);

        ReadyAt(6);
        // The spike is looked up without "(Clone)". Its edge collider is on at 0.5 s, off and sunk
        // to y -0.8 at 1.5 s, then on again at y 0 by 3 s.
        GameObject spike = GameObject.Find("Spike");
        Do("wait 0.5");
        Assert.True(spike.GetComponent<EdgeCollider2D>().enabled);
        Do("wait 1");
        Assert.False(spike.GetComponent<EdgeCollider2D>().enabled);
        Assert.Equal(-0.8f, spike.transform.localPosition.y, 3);
        Do("wait 1.5");
        Assert.True(spike.GetComponent<EdgeCollider2D>().enabled);
        Assert.Equal(0f, spike.transform.localPosition.y);
    }

    [Fact]
    public void ReturnGoesToMapsAndEscapeOrPauseMenuToTheMenu()
    {
        ReadyAt(0);
        // ButtonReturn mid-run goes to Maps with the speed at 0. Escape in Play goes to the menu,
        // and so does the pause menu's Menu button.
        Do("tap Go", "wait 0.2", "tap ButtonReturn");
        Assert.Equal("Maps", Engine.scene);
        Assert.Equal(0, Data.Speed);
        Do("tap Enter", "key escape");
        Assert.Equal("Menu", Engine.scene);
        Do("tap Play", "tap Enter", "tap Go", "tap ButtonPause", "tap Menu");
        Assert.Equal("Menu", Engine.scene);
    }
}
