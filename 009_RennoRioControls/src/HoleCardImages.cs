using System;
using System.Collections.Generic;
using System.Windows.Media.Imaging;

namespace RennoRio.Controls
{
  /// <summary>Cache of hole card images used by HandHistoryControl and HoleCardControl</summary>
  public class HoleCardImages
  {
    private static Dictionary<string, BitmapImage> _images = null;
    static HoleCardImages()
    {
      _images = new Dictionary<string, BitmapImage>();
      List<string> suits = new List<string>() { "c", "d", "h", "s" };
      foreach (string cardval in new List<string>() { "A", "T", "J", "K", "Q", "2", "3", "4", "5", "6", "7", "8", "9" })
      {
        foreach (string suit in suits)
        {
          BitmapImage image = new BitmapImage(new Uri("pack://application:,,,/RennoRio.Controls;component/HandHistory/CardImages/" + cardval + suit + ".gif"));
          // Frozen so the single static image can be shared across controls and threads.
          image.Freeze();
          // Keys are rank then suit, for example "Th"; 13 ranks by 4 suits gives 52 faces.
          _images.Add(cardval + suit, image);
        }
      }
      {
        BitmapImage image = new BitmapImage(new Uri("pack://application:,,,/RennoRio.Controls;component/HandHistory/CardImages/cardback.gif"));
        image.Freeze();
        // The card back is keyed "Mask", making 53 entries.
        _images.Add("Mask", image);
      }
    }

    /// <summary>Get the image for the specified card</summary>
    /// <param name="card">The card to get the image for in card string format for example Ac for ace of clubs</param>
    /// <returns>BitmapImage of the card or null if the card was not found</returns>
    public static BitmapImage GetCardImage(string card)
    {
      // Case-sensitive, so "ac" or any unknown code yields null.
      if (!_images.ContainsKey(card)) { return null; } else { return _images[card]; }
    }
  }
}
