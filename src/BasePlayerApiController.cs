/*
 * Gives player-facing controllers the mediator and the caller's numeric player id, taken from the
 * signed-in user's claims.
 */
using MediatR;
using Microsoft.AspNetCore.Mvc;
using System.Security.Claims;

namespace EvreTix.Api.Controllers._Base
{
    public class BasePlayerApiController : BaseApiController
    {
        public BasePlayerApiController(IMediator mediator) : base(mediator)
        {
        }
        protected long rPlayerId
        {
            // Parsed again on every read; a missing or non-numeric "PlayerId" claim makes
            // long.Parse throw.
            get { return long.Parse(this.Request.HttpContext.User.FindFirstValue("PlayerId")); }

        }

    }
}
