/*
 * Configures and runs a web app serving controllers over a SQLite DataContext.
 */
using Microsoft.EntityFrameworkCore;
using fentero.Data;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddControllers();
builder.Services.AddDbContext<DataContext>(o => o.UseSqlite("Data Source=fentero.db"));
var app = builder.Build();
// AddDbContext registers DataContext as scoped, so resolving it needs a scope.
using (var scope = app.Services.CreateScope())
{
    scope.ServiceProvider.GetRequiredService<DataContext>().Database.EnsureCreated();
}
app.MapControllers();
app.Run();
