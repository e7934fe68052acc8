/*
 * Data model for one stylist entry in a list, with its busy state, time text and colors.
 */
namespace MelvoZa.Models
{
    public class ManicuristaItem
    {
        public string Id { get; set; }
        public string SessionManicuristaId { get; set; }
        public string Name { get; set; }
        public string Horas { get; set; }
        public string Minutos { get; set; }
        /// <summary>
        /// The bool-to-color converter shows ColorSource.Color1 when true and Color2 when false.
        /// </summary>
        public bool IsBusy { get; set; }
        public ColorSource ColorSource { get; set; }
        public string Url { get; set; }
    }
}
