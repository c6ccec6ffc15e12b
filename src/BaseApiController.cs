/*
 * Gives derived API controllers a shared MediatR mediator, supplied through the constructor and
 * kept read-only.
 */
using MediatR;
using Microsoft.AspNetCore.Mvc;

namespace EvreTix.Api.Controllers._Base
{
    public class BaseApiController : ControllerBase
    {
        protected readonly IMediator mediator;

        public BaseApiController(IMediator mediator)
        {
            this.mediator = mediator;
        }
    }
}
