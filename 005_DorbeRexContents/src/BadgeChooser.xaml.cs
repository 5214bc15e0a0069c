/*
 * Lets the user pick a badge image for a player's tag list. The constructor builds one clickable
 * image for each non-null entry in the badge image table, storing the entry's key in the image
 * Tag. When an existing tag is being edited, it puts a delete image first. Clicking a badge adds a
 * tag, or replaces the tag at EditIndex when that is not -1. Clicking delete removes that tag. The
 * choice handlers log failures instead of throwing. The window closes after a choice or as soon as
 * the mouse leaves it.
 */
using RennoRio.Business;
using DorbeRex.Business;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;

namespace DorbeRex.Contents {
    public partial class BadgeChooser : Window {
        /// <summary>
        /// -1 means a new tag is added; any other value is the position of the tag to replace or
        /// delete.
        /// </summary>
        public int EditIndex { get; set; }
        public Player Player { get; set; }
        public int SeatNumber { get; set; }

        public BadgeChooser(int editIndex, Player player, int seatNumber) {
            try {
                InitializeComponent();
                EditIndex = editIndex;
                Player = player;
                SeatNumber = seatNumber;

                // Running sums over every added image; only the width sum is used, to size the
                // window below.
                double totalHeight = 0;
                double totalWidth = 0;

                // When editing an existing tag, offer a delete option first
                if (editIndex != -1) {
                    BitmapImage deleteBitmap = Badge.DeletePlayerTagBitmap.ToBitmapImage();
                    Image deleteImage = new Image();
                    deleteImage.MouseDown += new MouseButtonEventHandler(DeleteBadge_MouseDown);
                    deleteImage.Source = deleteBitmap;
                    deleteImage.Width = deleteBitmap.Width;
                    deleteImage.Height = deleteBitmap.Height;
                    totalHeight += deleteBitmap.Height;
                    totalWidth += deleteBitmap.Width;
                    wpMain.Children.Add(deleteImage);
                }

                foreach (KeyValuePair<string, System.Drawing.Bitmap> badge in Badge.BadgeImages) {
                    if (badge.Value != null) {
                        BitmapImage badgeBitmap = badge.Value.ToBitmapImage();
                        Image badgeImage = new Image();
                        badgeImage.Source = badgeBitmap;
                        badgeImage.Width = badgeBitmap.Width;
                        badgeImage.Height = badgeBitmap.Height;
                        badgeImage.Tag = badge.Key;
                        totalHeight += badgeImage.Height;
                        totalWidth += badgeImage.Width;
                        badgeImage.MouseDown += new MouseButtonEventHandler(Badge_MouseDown);
                        wpMain.Children.Add(badgeImage);
                    }
                }

                // Estimates how many rows the wrap panel needs. For example, 1000 px of images in
                // a 400 px wide window gives 2 + 1 = 3 rows, and the height becomes 3 times the
                // tallest badge plus 100 px.
                int rows = (int)(totalWidth / this.Width) + 1;
                this.Height = rows * Badge.BadgeImages.Values.Max(b => b.Height) + 100;
            }
            catch (Exception ex) {
                Logger.WriteError("Error creating badge chooser: " + ex.Message);
            }
        }

        private void Badge_MouseDown(object sender, MouseButtonEventArgs e) {
            try {
                // With no player there is nothing to tag, so the window just closes.
                if (Player == null) {
                    Close();
                    return;
                }

                // The sender is one of the images built in the constructor, and its Tag holds the
                // badge key.
                Image image = (Image)sender;
                if (EditIndex != -1) {
                    PlayerTags.UpdatePlayerTag(Player, EditIndex, image.Tag.ToString());
                }
                else {
                    PlayerTags.AddPlayerTag(Player, image.Tag.ToString());
                }
            }
            catch (Exception ex) {
                Logger.WriteError("Error choosing badge: " + ex.Message);
            }
            // Runs whether or not the tag change succeeded, so a failed choice still dismisses the
            // chooser.
            Close();
        }

        private void DeleteBadge_MouseDown(object sender, MouseButtonEventArgs e) {
            try {
                // Close is inside the try, so a failed delete leaves the window open.
                PlayerTags.DeletePlayerTag(Player, EditIndex);
                Close();
            }
            catch (Exception ex) {
                Logger.WriteError("Error deleting badge: " + ex.Message);
            }
        }

        /// <summary>
        /// Does the same as DeleteBadge_MouseDown, but is triggered by a button click.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e) {
            try {
                PlayerTags.DeletePlayerTag(Player, EditIndex);
                Close();
            }
            catch (Exception ex) {
                Logger.WriteError("Error deleting badge: " + ex.Message);
            }
        }

        /// <summary>
        /// Button counterpart of Badge_MouseDown; the button's Tag must hold the badge key.
        /// </summary>
        private void btnBadge_Click(object sender, RoutedEventArgs e) {
            try {
                if (Player == null) {
                    Close();
                    return;
                }

                Button button = (Button)sender;
                if (EditIndex != -1) {
                    PlayerTags.UpdatePlayerTag(Player, EditIndex, button.Tag.ToString());
                }
                else {
                    PlayerTags.AddPlayerTag(Player, button.Tag.ToString());
                }
            }
            catch (Exception ex) {
                Logger.WriteError("Error choosing badge: " + ex.Message);
            }
            Close();
        }

        /// <summary>
        /// Moving the pointer off the window dismisses it without changing any tag.
        /// </summary>
        private void Window_MouseLeave(object sender, MouseEventArgs e) {
            Close();
        }
    }
}
