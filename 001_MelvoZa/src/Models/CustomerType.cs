/*
 * Plain data model pairing a numeric identifier with a display title.
 */
namespace MelvoZa.Models
{
    public class CustomerType
    {
        public int Id { get; set; }
        public string Titulo { get; set; }
    }
}
