/*
 * Gives scout-facing controllers the mediator and the caller's numeric scout id, taken from the
 * signed-in user's claims.
 */
using MediatR;
using Microsoft.AspNetCore.Mvc;
using System.Security.Claims;

namespace EvreTix.Api.Controllers._Base
{
    public class BaseScoutApiController : BaseApiController
    {
        public BaseScoutApiController(IMediator mediator) : base(mediator)
        {
        }
        protected long rScoutId
        {
            // Parsed again on every read; a missing or non-numeric "ScoutId" claim makes
            // long.Parse throw.
            get { return long.Parse(this.Request.HttpContext.User.FindFirstValue("ScoutId")); }

        }

    }
}
