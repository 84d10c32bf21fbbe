/*
 * Base OData controller that applies EnablePaging to all derived controllers. It exposes the
 * request's AuthResult and a mapper resolved from request services, and offers helpers for 400
 * input errors, 403 responses and count-logged 200 results.
 */
using AutoMapper;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Abstracts;
using Microsoft.AspNetCore.OData.Extensions;
using Microsoft.AspNetCore.OData.Formatter;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Query.Container;
using Microsoft.AspNetCore.OData.Routing.Controllers;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Primitives;
using IxvaTro.Common.Collections;
using IxvaTro.Common.Logging;
using IxvaTro.Framework.Api.Authentication;
using IxvaTro.Zalvivan.Common.Client;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Nodes;
using Zalvivan.V1;

namespace IxvaTro.Zalvivan.Common.Controller;

/// <summary>
/// REST/OData controller class providing common functionality
/// </summary>
[EnablePaging]
public abstract class VmsControllerBase : ODataController
{
    /// <summary>
    /// The route prefix for all Zalvivan V1 odata endpoints
    /// </summary>
    public const string RoutePrefix = "/tq/V1";

    protected const string KeyInParen = "({key})";
    protected const string KeyInSegment = "{key}";

    /// <summary>
    /// Never null: when the item is missing or of another type, each access returns a fresh default
    /// AuthResult.
    /// </summary>
    public AuthResult AuthResult => (HttpContext.Items["AuthResult"] as AuthResult) ?? new();

    private sealed record ErrorMessages(string Message, ErrorMessages? InnerException);

    /// <summary>
    /// Recurses through InnerException, so the error body nests each exception's message down the
    /// chain.
    /// </summary>
    private static ErrorMessages? GetErrorMessages(Exception? ex) =>
        ex is null ? null : new ErrorMessages(ex.Message, GetErrorMessages(ex.InnerException));

    protected bool ProcessInput<TResource>(ODataActionParameters? parameters, [NotNullWhen(true)] out TResource? newResource, [NotNullWhen(false)] out IActionResult? error)
    {
        // Only the first action parameter is used; when it is absent, the 400 body lists every
        // model-state error with its exception chain.
        var jsonResource = parameters?.Values.FirstOrDefault();

        if (jsonResource is null)
        {
            error = BadRequest(ModelState.Values.SelectMany(v => v.Errors).Select(e => new ErrorMessages(e.ErrorMessage, GetErrorMessages(e.Exception))).ToList());
            newResource = default;
            return false;
        }

        newResource = Mapper.Map<TResource>(jsonResource);

        error = null;
        return true;
    }

    protected ObjectResult Forbidden(ZalvivanCode zalvivanCode, string? msg = null)
    {
        // Returns 403 with an Error body carrying the code and optional message.
        return StatusCode(403, new Error
        {
            CodeEnum = zalvivanCode,
            Message = msg
        });
    }

    protected IActionResult LoggedOk<T>(ICollection<T> collection)
    {
        return Ok(collection.LogCount(this.Logger()));
    }

    /// <summary>
    /// Resolved from request services on every access, so it works only while an HttpContext is
    /// present.
    /// </summary>
    public IMapper Mapper => HttpContext.RequestServices.GetRequiredService<IMapper>();

}
