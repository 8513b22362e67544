/*
 * Holds the same four fields as the User entity class.
 */
namespace fentero.DTOs
{
    public class UserDTO
    {
        public int Id { get; set; }
        public string Username { get; set; }
        public int Points { get; set; }
        public int RoleId { get; set; }
    }
}
