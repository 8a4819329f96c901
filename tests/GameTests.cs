/*
 * Drives Game frame by frame and checks the serve, bounces off the walls and both rackets,
 * scoring, the win at six points and the keys that move each racket. Each test gets a fresh Game,
 * but Input.held is static, so the constructor empties it.
 */
using UnityEngine;
using Xunit;

public class GameTests
{
    Game game = new Game();

    public GameTests() => Input.held.Clear();

    /// <summary>
    /// Places the ball and runs one frame, so it moves one step before contacts are checked.
    /// </summary>
    void PlayWithBallAt(float x, float y)
    {
        game.ball.transform.position = new Vector2(x, y);
        game.Frame();
    }

    [Fact]
    public void ServeLeavesTheCentreHeadingRightAndUpAtBaseSpeed()
    {
        Assert.InRange(game.ball.direction.x, 0.5f, 1);
        Assert.InRange(game.ball.direction.y, 0.5f, 1);
        game.Frame();
        // Starting from the centre, one frame at base speed 5 moves x by direction.x × 5 × 0.02.
        Assert.Equal(game.ball.direction.x * 5 / 50, game.ball.transform.position.x, 4);
    }

    [Fact]
    public void WallTurnsTheBallDown()
    {
        // An upward step of at least 0.05 carries y past the wall line at 4.5.
        PlayWithBallAt(0, 4.48f);
        Assert.True(game.ball.direction.y < 0);
    }

    [Fact]
    public void BothRacketsTurnTheBallAndSpeedItUp()
    {
        PlayWithBallAt(7.6f, 0);
        Assert.True(game.ball.direction.x < 0);
        PlayWithBallAt(-7.6f, 0);
        Assert.True(game.ball.direction.x > 0);
        // Two racket hits multiply the base speed 5 by 1.1 twice.
        Assert.Equal(5 * 1.1f * 1.1f, game.ball.speed, 4);
    }

    [Fact]
    public void BallPastARacketScoresForTheOtherSideAndServesAgain()
    {
        var log = new System.IO.StringWriter();
        System.Console.SetOut(log);
        // At ±9.1 the ball is 1.1 beyond the racket at ±8, too far for contact, so the point goes
        // to the other side.
        PlayWithBallAt(9.1f, 0);
        PlayWithBallAt(-9.1f, 0);
        Assert.Equal(("1", "1"), (game.ball.points_l.text, game.ball.points_r.text));
        Assert.Equal("1 : 0\n1 : 1\n", log.ToString());
        Assert.InRange(game.ball.transform.position.x, -0.2f, 0.2f);
    }

    [Theory]
    [InlineData(9.1f, "Left player won")]
    [InlineData(-9.1f, "Right player won")]
    public void SixPointsWinAndResetTheScores(float x, string won)
    {
        for (int point = 0; point < 6; point++)
        {
            Assert.Null(game.ball.win_text.text);
            PlayWithBallAt(x, 0);
        }
        Assert.Equal(won, game.ball.win_text.text);
        Assert.Equal(("0", "0"), (game.ball.points_l.text, game.ball.points_r.text));
    }

    [Theory]
    [InlineData(KeyCode.W, 0.08f, 0)]
    [InlineData(KeyCode.S, -0.08f, 0)]
    [InlineData(KeyCode.UpArrow, 0, 0.08f)]
    [InlineData(KeyCode.DownArrow, 0, -0.08f)]
    public void EachRacketMovesWithItsOwnKeys(KeyCode key, float left, float right)
    {
        Input.held.Add(key);
        game.Frame();
        Assert.Equal(left, game.left.transform.position.y, 4);
        Assert.Equal(right, game.right.transform.position.y, 4);
    }
}
