/*
 * Entity Framework Core context exposing a table set for each model class; Program registers it
 * with SQLite and creates the schema at startup.
 */
using Microsoft.EntityFrameworkCore;
using fentero.Models;

namespace fentero.Data
{
    public class DataContext : DbContext
    {
        public DataContext(DbContextOptions<DataContext> options) : base(options) { }

        public DbSet<Game> Games { get; set; }
        public DbSet<User> Users { get; set; }
        public DbSet<PlayerGame> PlayerGames { get; set; }
        public DbSet<Card> Cards { get; set; }
        public DbSet<Number> Numbers { get; set; }
        public DbSet<Reveal> Reveals { get; set; }
    }
}
