/*
 * Describes one side-menu entry: its text, icon, colors, a target Type and an optional payload.
 */
using System;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace MelvoZa.Models
{
    public class MenuObject 
    {
        public string Title { get; set; }
        public string IconSource { get; set; }
        public bool IconCircle { get; set; }
        public Type TargetType { get; set; }

        public Color FontColor { get; set; }
        public ColorSource ColorSource { get; set; }

        /// <summary>
        /// Untyped payload, so a consumer must cast it back to whatever type was stored.
        /// </summary>
        public object Data { get; set; }
    }
}
