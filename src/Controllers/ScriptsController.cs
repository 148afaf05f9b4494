/*
 * Exposes HTTP endpoints that add, list, fetch, delete and update scripts by forwarding each
 * request to a campaigns service that is located through service discovery on every call. Each
 * action follows the same order. It resolves the client and returns a ServiceNotAvaliableResponse
 * if none is found. Otherwise it builds a call context from the per-request data and the
 * cancellation token, calls the matching client method, and formats either the result or its
 * error. The controller holds no state between calls beyond its two injected dependencies.
 */
#region using

using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using System.Threading;
using System.Threading.Tasks;
using CYVITIX.Campaigns.Contract;
using CYVITIX.Campaigns.Contract.Models;
using CYVITIX.Campaigns.Contract.Models.Data;
using CYVITIX.Campaigns.Contract.Services;
using CYVITIX.Service.Base.Controllers;
using CYVITIX.Service.Base.Models.Request;
using CYVITIX.Service.Base.Models.Responses;
using CYVITIX.Service.Base.Services.Context;
using CYVITIX.Service.Base.Services.Discovery;

#endregion

namespace CYVITIX.Campaigns.Contract.Controllers
{
    /// <summary>
    /// Every action requires an authenticated caller, so ASP.NET Core rejects anonymous requests
    /// before any action runs; this is the 401 case each action declares.
    /// </summary>
    [Authorize]
    public class ScriptsController : ApiController
    {
        #region Members

        /// <summary>
        /// Holds the discovery wrapper rather than a fixed client, so each action looks up the
        /// service again and can receive null when no instance is reachable.
        /// </summary>
        private readonly IDiscoverableService<ICampaignsService> _campaignServiceDiscovery;
        /// <summary>
        /// Per-request data that every action passes to ConfigureCallContext, so the outgoing
        /// service call carries it along.
        /// </summary>
        private readonly IRequestData                            _requestData;

        #endregion

        /// <summary>
        /// The logger is handed to the ApiController base, and the other two dependencies are kept
        /// for use by the actions.
        /// </summary>
        public ScriptsController(IDiscoverableService<ICampaignsService>                 campaignServiceDiscovery,
                                 IRequestData                                            requestData,
                                 ILogger<ScriptsController> logger) : base(logger)
        {
            _campaignServiceDiscovery = campaignServiceDiscovery;
            _requestData              = requestData;
        }

        #region Methods

        [HttpPost]
        [ProducesResponseType(typeof(ObjectResponse<ScriptData>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(ServiceNotAvaliableResponse), StatusCodes.Status503ServiceUnavailable)]
        [ProducesResponseType(StatusCodes.Status401Unauthorized)]
        public async Task<IActionResult> AddScriptAsync([FromBody] AddScriptRequest request,
                                                             CancellationToken cancellationToken = default)
        {
            // The caller's cancellation token is passed to the lookup so an aborted HTTP request
            // also stops service discovery.
            ICampaignsService client = await _campaignServiceDiscovery.GetServiceAsync(cancellationToken)
                                                                           .ConfigureAwait(false);
            // A null client means discovery found no service, and the action stops here without
            // contacting anything.
            if (client == null)
            {
                // The same "scriptsService" label is used in every action, and the action name is
                // passed with it to FormatResponse.
                return FormatResponse(new     ServiceNotAvaliableResponse("scriptsService"),
                                      nameof(AddScriptAsync));
            }

            // The context is built only after a client exists, and it wraps the same cancellation
            // token so the remote call can be cancelled too.
            var      context  = ConfigureCallContext(_requestData, cancellationToken);
            AddScriptResponse response = await client.AddScriptAsync(request,
                                                                  context)
                                                     .ConfigureAwait(false);

            // When the response carries no error, the whole response object is formatted under
            // this action's name. Otherwise only the error object is formatted and the rest of the
            // response is dropped.
            return response.Error is null
                       ? FormatResponse(response, nameof(AddScriptAsync))
                       : FormatResponse(response.Error);
        }

        [HttpGet("{teamId}/team")]
        [ProducesResponseType(typeof(ListResponse<ScriptData>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(ServiceNotAvaliableResponse), StatusCodes.Status503ServiceUnavailable)]
        [ProducesResponseType(StatusCodes.Status401Unauthorized)]
        public async Task<IActionResult> ListScriptsAsync([FromRoute]  string             teamId,
                                                          [FromQuery]  GrpcPagedRequest     pagination,
                                                          CancellationToken cancellationToken = default)
        {
            ICampaignsService client = await _campaignServiceDiscovery.GetServiceAsync(cancellationToken)
                                                                        .ConfigureAwait(false);
            if (client == null)
            {
                return FormatResponse(new     ServiceNotAvaliableResponse("scriptsService"),
                                      nameof(ListScriptsAsync));
            }

            var      context  = ConfigureCallContext(_requestData, cancellationToken);
            // Combines the teamId route segment and the query-bound pagination into one service
            // request, because the service method takes a single request object.
            var      request  = new ListScriptsRequest(teamId, pagination);
            ListScriptsResponse response = await client.ListScriptsAsync(request,
                                                                         context)
                                                       .ConfigureAwait(false);

            return response.Error is null
                       ? FormatResponse(response, nameof(ListScriptsAsync))
                       : FormatResponse(response.Error);
        }

        /// <summary>
        /// The whole GetScriptRequest is bound from route values, so the {scriptId} segment fills
        /// its matching property instead of a separate parameter.
        /// </summary>
        [HttpGet("{scriptId}")]
        [ProducesResponseType(typeof(ObjectResponse<ScriptData>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(ServiceNotAvaliableResponse), StatusCodes.Status503ServiceUnavailable)]
        [ProducesResponseType(StatusCodes.Status401Unauthorized)]
        public async Task<IActionResult> GetScriptAsync([FromRoute] GetScriptRequest request,
                                                     CancellationToken cancellationToken = default)
        {
            // Same lookup step as in the other actions; a null result leads to the unavailable
            // response below.
            ICampaignsService client = await _campaignServiceDiscovery.GetServiceAsync(cancellationToken)
                                                                           .ConfigureAwait(false);
            if (client == null)
            {
                return FormatResponse(new     ServiceNotAvaliableResponse("scriptsService"),
                                      nameof(GetScriptAsync));
            }

            var      context  = ConfigureCallContext(_requestData, cancellationToken);
            GetScriptResponse response = await client.GetScriptAsync(request,
                                                                  context)
                                                     .ConfigureAwait(false);

            return response.Error is null
                       ? FormatResponse(response, nameof(GetScriptAsync))
                       : FormatResponse(response.Error);
        }

        [HttpDelete("{scriptId}")]
        [ProducesResponseType(typeof(SuccessResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(ServiceNotAvaliableResponse), StatusCodes.Status503ServiceUnavailable)]
        [ProducesResponseType(StatusCodes.Status401Unauthorized)]
        public async Task<IActionResult> DeleteScriptAsync([FromRoute] DeleteScriptRequest request,
                                                        CancellationToken cancellationToken = default)
        {
            ICampaignsService client = await _campaignServiceDiscovery.GetServiceAsync(cancellationToken)
                                                                           .ConfigureAwait(false);
            if (client == null)
            {
                return FormatResponse(new     ServiceNotAvaliableResponse("scriptsService"),
                                      nameof(DeleteScriptAsync));
            }

            var      context  = ConfigureCallContext(_requestData, cancellationToken);
            DeleteScriptResponse response = await client.DeleteScriptAsync(request,
                                                                        context)
                                                      .ConfigureAwait(false);

            // On success a new SuccessResponse is returned instead of the service response, so the
            // caller receives no script data from a delete.
            return response.Error is null
                       ? FormatResponse(new SuccessResponse(), nameof(DeleteScriptAsync))
                       : FormatResponse(response.Error);
        }

        /// <summary>
        /// The script id comes from the route and the changes come from the JSON body; the two are
        /// merged before the call.
        /// </summary>
        [HttpPut("{scriptId}")]
        [ProducesResponseType(typeof(ObjectResponse<ScriptData>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(ServiceNotAvaliableResponse), StatusCodes.Status503ServiceUnavailable)]
        [ProducesResponseType(StatusCodes.Status401Unauthorized)]
        public async Task<IActionResult> UpdateScriptAsync([FromRoute] string scriptId, [FromBody]  UpdateScriptRequest request,
                                                        CancellationToken cancellationToken = default)
        {
            ICampaignsService client = await _campaignServiceDiscovery.GetServiceAsync(cancellationToken)
                                                                           .ConfigureAwait(false);
            if (client == null)
            {
                return FormatResponse(new     ServiceNotAvaliableResponse("scriptsService"),
                                      nameof(UpdateScriptAsync));
            }

            var      context  = ConfigureCallContext(_requestData, cancellationToken);

            // The route id overwrites any Id sent in the body, so the URL decides which script is
            // updated; for example, PUT to /abc with a body Id of "xyz" updates "abc". This
            // happens only after the client lookup succeeds.
            request.Id = scriptId;
            UpdateScriptResponse response = await client.UpdateScriptAsync(request,
                                                                        context)
                                                      .ConfigureAwait(false);

            // Same result handling as the add and get actions: the full response on success,
            // otherwise only its error.
            return response.Error is null
                       ? FormatResponse(response, nameof(UpdateScriptAsync))
                       : FormatResponse(response.Error);
        }

        #endregion
    }
}
