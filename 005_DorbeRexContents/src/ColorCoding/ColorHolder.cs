/*
 * Plain data holder pairing a WPF brush with a string index and an IsYellow flag.
 */
using System;
using RennoRio.Business;
using System.Windows.Media;

namespace DorbeRex.Contents.ColorCoding
{
    public class ColorHolder
    {
        public Brush Color { get; set; }
        public string Index { get; set; }
        public bool IsYellow { get; set; }
    }
}
