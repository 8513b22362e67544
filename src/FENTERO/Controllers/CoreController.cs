/*
 * Serves read-only GET endpoints that query the injected DataContext through Entity Framework Core
 * and return entities or UserDTO projections. These cover games, a game's players, a player-game's
 * card with its numbers, a card's numbers, and a game's reveals.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using fentero.Data;
using fentero.DTOs;
using fentero.Models;

namespace fentero.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    public class CoreController : ControllerBase
    {
        private readonly DataContext _context;

        public CoreController(DataContext context)
        {
            _context = context;
        }

        [HttpGet("games")]
        public async Task<ActionResult<IEnumerable<Game>>> GetGames()
        {
            return await _context.Games.ToListAsync();
        }

        [HttpGet("games/{id}/players")]
        public async Task<ActionResult<IEnumerable<UserDTO>>> GetGamePlayers(int id)
        {
            // The player ids are loaded first, then matched against Users. An unknown game id
            // yields an empty list rather than NotFound.
            var userIds = await _context.PlayerGames
                .Where(s => s.GameId == id)
                .Select(s => s.UserId)
                .ToListAsync();

            return await _context.Users
                .Where(u => userIds.Contains(u.Id))
                .Select(u => new UserDTO
                {
                    Id = u.Id,
                    Username = u.Username,
                    Points = u.Points,
                    RoleId = u.RoleId
                })
                .ToListAsync();
        }

        [HttpGet("card/{id}")]
        public async Task<ActionResult<Card>> GetCard(int id)
        {
            // The id here is a PlayerGameId, not a card id. With no ordering, any one matching
            // card may be returned.
            var card = await _context.Cards.Where(s => s.PlayerGameId == id).FirstOrDefaultAsync();
            if (card == null) return NotFound();
            // Numbers are filled by a separate query before the card is returned.
            card.Numbers = await _context.Numbers.Where(s => s.CardId == card.Id).ToListAsync();
            return card;
        }

        [HttpGet("numbers/{id}")]
        public async Task<ActionResult<IEnumerable<Number>>> GetNumbers(int id)
        {
            // A card with no numbers yields an empty list.
            return await _context.Numbers.Where(s => s.CardId == id).ToListAsync();
        }

        [HttpGet("reveal/{id}")]
        public async Task<ActionResult<IEnumerable<Reveal>>> GetReveals(int id)
        {
            return await _context.Reveals.Where(s => s.GameId == id).ToListAsync();
        }
    }
}
