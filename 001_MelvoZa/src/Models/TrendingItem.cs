/*
 * A trending design with its image address and comment text.
 */
namespace MelvoZa.Models
{
    public class TrendingItem 
    {
        public string Name { get; set; }
        public string Url { get; set; }
        public string Comentarios { get; set; }
        /// <summary>
        /// Set by whoever builds the list; nothing here computes it.
        /// </summary>
        public bool Last { get; set; }
    }
}
