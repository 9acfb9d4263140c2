/*
 * Checks the rules through Program's status lines: reaching an end shows that side's marker and
 * ignores later moves, retry resets the heights to zero, and a wrong tag leaves play going.
 */
using Xunit;

public class GameTests
{
    [Fact]
    public void WhiteEndStopsTheGame()
    {
        Assert.Equal("b: Game, height 3/3, gameoverwhite", new Program().Play("w", "w", "w", "b")[3]);
    }

    [Fact]
    public void BlackEndThenRetry()
    {
        var lines = new Program().Play("b", "b", "b", "r");
        Assert.Equal("b: Game, height -3/-3, gameoverblack", lines[2]);
        Assert.Equal("r: Game, height 0/0", lines[3]);
    }

    [Fact]
    public void OtherTagChangesNothing()
    {
        var game = new Program();
        // Each script ignores the other side's tag, so the next click still moves.
        Program.Trigger(game.whiteScript, "blackend");
        Program.Trigger(game.blackScript, "whiteend");
        Assert.Equal("w: Game, height 1/1", game.Play("w")[0]);
    }
}
