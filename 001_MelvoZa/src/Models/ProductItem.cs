/*
 * One entry of the services and prices list: name, description, price, the category it is grouped
 * under, notes, and the color of its card.
 */
using Xamarin.Forms;

namespace MelvoZa.Models
{
    public class ProductItem
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public decimal Price { get; set; }
        public string Category { get; set; }
        public string Observations { get; set; }
        public Color BackgroundColor { get; set; }
    }
}
