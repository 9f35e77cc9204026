// Stands in for the CQ server (POST /cq) that Telbezo.Elga and EvbeRix.Client talk to. The real
// server is not part of this code; this one answers from the files under --data.
using System.IO;
using Google.Protobuf;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Telbezo.Elga.Messages;

namespace CQServer
{
    public static class Program
    {
        public static void Main(string[] args) => Build(args).Run();

        /// <summary>
        /// The app, not yet started: --urls sets the address, --data the folder of token folders.
        /// </summary>
        public static WebApplication Build(string[] args)
        {
            var app = WebApplication.CreateBuilder(args).Build();
            var sessions = new Sessions(app.Configuration["data"] ?? "data");

            app.MapPost("/cq", async (HttpContext context) =>
            {
                var authorization = context.Request.Headers.Authorization.ToString();
                var session = authorization.StartsWith("Bearer ") ? sessions.Find(authorization.Substring("Bearer ".Length)) : null;
                if (session == null)
                    return Results.Unauthorized();

                using (var body = new MemoryStream())
                {
                    await context.Request.Body.CopyToAsync(body);
                    var result = session.Answer(CQContainer.Parser.ParseFrom(body.ToArray()));
                    return Results.Bytes(result.ToByteArray(), "application/octet-stream");
                }
            });
            return app;
        }
    }
}
