/*
 * On Android, adds a burger toolbar button whose click broadcasts an OpenCloseMenu message through
 * MessagingCenter, leaving the menu toggle to whatever subscribes.
 */
using System;
using Xamarin.Forms;

namespace futboldecolombia.Pages
{
    public class ToolbarPage : ContentPage
    {
        /// <summary>
        /// Stays null on platforms other than Android.
        /// </summary>
        public ToolbarItem toolbarItem;
        public static int item = default;
        public ToolbarPage()
        {
            if (Device.RuntimePlatform == Device.Android)
            {
                toolbarItem = new ToolbarItem();
                toolbarItem.IconImageSource = "burger.png";
                toolbarItem.Order = ToolbarItemOrder.Primary;
                toolbarItem.Priority = 1;
                toolbarItem.Clicked += ToolbarItem_Clicked;

                ToolbarItems.Add(toolbarItem);
            }
        }

        private void ToolbarItem_Clicked(object sender, EventArgs e)
        {
            // Subscribers must register with EventArgs as the sender type to receive this.
            MessagingCenter.Send(EventArgs.Empty, "OpenCloseMenu");
        }
    }
}
