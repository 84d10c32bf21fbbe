/*
 * Contract for a step that configures the web app pipeline, with a default Order of 300.
 */
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;

namespace IxvaTro.Framework.Api.Bootstrap;

public interface IWebApplicationBootstrapper
{
    public int Order => 300;

    public void ConfigureWebApp(IApplicationBuilder app,
                                IWebHostEnvironment env);
}
