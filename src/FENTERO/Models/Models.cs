/*
 * Entity classes related through integer foreign-key properties: a PlayerGame ties a User to a
 * Game, each Card belongs to a PlayerGame and holds Numbers, and each Reveal stores a value for a
 * Game.
 */
namespace fentero.Models
{
    public class Game { public int Id { get; set; } }

    public class User
    {
        public int Id { get; set; }
        public string Username { get; set; }
        public int Points { get; set; }
        public int RoleId { get; set; }
    }

    public class PlayerGame
    {
        public int Id { get; set; }
        public int GameId { get; set; }
        public int UserId { get; set; }
    }

    public class Card
    {
        public int Id { get; set; }
        public int PlayerGameId { get; set; }
        /// <summary>
        /// EF Core convention pairs this list with Number.CardId.
        /// </summary>
        public List<Number> Numbers { get; set; }
    }

    public class Number
    {
        public int Id { get; set; }
        public int CardId { get; set; }
        public int Value { get; set; }
    }

    public class Reveal
    {
        public int Id { get; set; }
        public int GameId { get; set; }
        public int Value { get; set; }
    }
}
