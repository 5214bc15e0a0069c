/*
 * Extension and helper methods for WPF elements. They search and restyle the visual tree
 * recursively, read and write a RichTextBox as plain text, flush pending rendering through the
 * dispatcher, and turn a UserControl into a GDI+ bitmap by way of an in-memory PNG.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;

namespace RennoRio.Controls
{
    public static class UIHelper
    {
        private static Action EmptyDelegate = delegate() { };

        /// <summary>
        /// Searches depth-first in child order and returns the first descendant FrameworkElement
        /// whose Name equals childName; the element passed in is never tested itself. A null
        /// reference or no match gives null.
        /// </summary>
        public static DependencyObject FindChild(this DependencyObject reference, string childName, Type childType)
        {
            DependencyObject foundChild = null;
            if (reference != null)
            {
                int childrenCount = VisualTreeHelper.GetChildrenCount(reference);
                for (int i = 0; i < childrenCount; i++)
                {
                    DependencyObject child = VisualTreeHelper.GetChild(reference, i);
                    FrameworkElement frameworkElement = child as FrameworkElement;
                    if (frameworkElement != null && frameworkElement.Name == childName)
                    {
                        return child;
                    }
                    else
                    {
                        // recursively drill down the tree
                        foundChild = FindChild(child, childName, childType);
                        // A match found deeper in one branch ends the search at once, so later
                        // siblings are not visited.
                        if (foundChild != null)
                        {
                            return foundChild;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Reads the whole document as one plain string, so all formatting is dropped.
        /// </summary>
        public static string GetText(this RichTextBox rtb)
        {
            return new TextRange(rtb.Document.ContentStart, rtb.Document.ContentEnd).Text;
        }

        /// <summary>
        /// Replaces all existing blocks with a single unformatted paragraph.
        /// </summary>
        public static void SetText(this RichTextBox rtb, string text)
        {
            rtb.Document.Blocks.Clear();
            rtb.Document.Blocks.Add(new Paragraph(new Run(text)));
        }

        /// <summary>
        /// Clears the style on the root and then, recursively, on every descendant.
        /// </summary>
        public static void SetAllStylesNull(FrameworkElement root)
        {
            root.Style = null;
            int childrenCount = VisualTreeHelper.GetChildrenCount(root);
            for (int i = 0; i < childrenCount; i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(root, i);
                
                try
                {
                    // A child that is not a FrameworkElement makes the cast throw; the empty catch
                    // skips that child and everything below it.
                    SetAllStylesNull((FrameworkElement)child);
                }
                catch { }
            }
        }

        /// <summary>
        /// Blocks until the dispatcher has run all queued work at Render priority or higher, so
        /// pending layout and rendering are done on return.
        /// </summary>
        public static void Refresh(this UIElement uiElement)
        {
            uiElement.Dispatcher.Invoke
               (System.Windows.Threading.DispatcherPriority.Render, EmptyDelegate);
        }
        
        /// <summary>
        /// Renders the control to an in-memory PNG and returns it as a bitmap.
        /// </summary> 
         public static System.Drawing.Bitmap  GetBitmap(this UserControl control)
         { 

             // An ActualWidth of 0 means the control has not been laid out, so it is measured and
             // arranged at 500 by 500 to give it a real size to render.
             if (control.ActualWidth == 0)
             {
                 System.Windows.Size size = new System.Windows.Size(500, 500);
                 control.Measure(size);
                 control.Arrange(new Rect(size));
             }

             // At 96 DPI the bitmap's pixel size equals the control's device-independent size.
             var bitmap = new RenderTargetBitmap((int)control.ActualWidth, (int)control.ActualHeight, 96, 96, PixelFormats.Pbgra32);
             bitmap.Render(control);

             var pngImage = new PngBitmapEncoder();
             pngImage.Frames.Add(BitmapFrame.Create(bitmap));

             MemoryStream m = new MemoryStream();
             pngImage.Save(m);
             // The position is rewound so that FromStream reads the PNG from its first byte; the
             // stream stays open because the returned image reads from it.
             m.Position = 0;

             return (System.Drawing.Bitmap)System.Drawing.Image.FromStream(m);
         }


    }
}
