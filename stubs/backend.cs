// Stand-in for the back end that src/client.cs calls, not the real one:
// GET /api/values answers the JSON array of the strings on this program's command line.
using Microsoft.AspNetCore.Builder;

var app = WebApplication.Create();
app.MapGet("/api/values", () => args);
app.Run("http://localhost:1078");
