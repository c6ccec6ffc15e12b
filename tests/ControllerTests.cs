/*
 * Checks that the player and scout base controllers take their ids from the user's PlayerId and
 * ScoutId claims.
 */
using EvreTix.Api.Controllers._Base;
using Microsoft.AspNetCore.Http;
using System.Security.Claims;
using Xunit;

public class ControllerTests
{
    class Player() : BasePlayerApiController(null)
    {
        public long Id => this.rPlayerId;
    }

    class Scout() : BaseScoutApiController(null)
    {
        public long Id => this.rScoutId;
    }

    /// <summary>
    /// Builds a context whose user has one claim of the given type with the value "42", so each
    /// test expects 42.
    /// </summary>
    static HttpContext SignIn(string claim) =>
        new DefaultHttpContext { User = new ClaimsPrincipal(new ClaimsIdentity([new Claim(claim, "42")])) };

    [Fact]
    public void PlayerIdComesFromPlayerIdClaim()
    {
        Assert.Equal(42, new Player { ControllerContext = { HttpContext = SignIn("PlayerId") } }.Id);
    }

    [Fact]
    public void ScoutIdComesFromScoutIdClaim()
    {
        Assert.Equal(42, new Scout { ControllerContext = { HttpContext = SignIn("ScoutId") } }.Id);
    }
}
