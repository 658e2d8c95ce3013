/*
 * Fills this child window's wrap panel with 24-pixel resource avatars, one for each item passed to
 * whichever constructor is called. Conversation participants get a plain avatar whose tooltip
 * shows name and initials. Task resources are each wrapped in a grid that overlays a small
 * approval badge when the task line is done, and their tooltip shows booked hours, used hours and
 * status.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.TaskControl;
using WorkBook.Server.Services.ConversationCenter;


namespace WorkBook.Client.Views.ConversationCenter.Controls
{
    public class RessImage
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public bool UnSubscribed { get; set; }
        public byte[] Picture { get; set; }
    }

    public partial class ConversationShowMore : WBChildWindow
    {
        public ConversationShowMore(List<ConversationsResource> resourceId)
        {
            // Must run before the loop, because it creates the wrapPanel that the avatars are
            // added to.
            InitializeComponent();

            foreach (ConversationsResource r in resourceId)
            {
                
                ResourceImage imageResponsible = new ResourceImage
                {
                    Width = 24,
                    Height = 24,
                    ResourceId = r.Ress.RessID

                };
                // The tooltip reads as the name followed by the initials in brackets, e.g. "Name
                // (@AB)".
                ToolTipService.SetToolTip(imageResponsible, r.Ress.RessNavn + " (@" + r.Ress.ResInitials + ")");
              wrapPanel.Children.Add(imageResponsible);
            }
        }


        public ConversationShowMore(List<TaskRe> resources )
        {
            InitializeComponent();

            foreach (TaskRe r in resources)
            {


                // A Grid without rows or columns stacks its children in one cell, so anything
                // added later is drawn on top of the avatar.
                Grid grid = new Grid();

           

                // Entries without Ress add nothing, so the panel can hold fewer items than the
                // list.
                if (r.Ress != null)
                {
                   
                    ResourceImage imageResponsible = new ResourceImage
                    {
                      
                        Width = 24,
                        Height = 24,
                        ResourceId = r.ResId ?? 0
                    };

                    // Placeholder 5 inserts line breaks, and N2 gives two decimals, so a Hrs value
                    // of 7.5 shows as "Booking: 7.50" on its own line.
                    string tooltip = string.Format("{0}{5}Booking: {1}{5}Used: {2}{5}Status: {3}",
                        r.Ress.RessNavn,
                        r.Hrs.ToString("N2"),
                        r.HrsTimeReg.ToString("N2"),
                        r.Done ? "Completed" : "Open",
                        null,
                        Environment.NewLine);
 
                    ToolTipService.SetToolTip(imageResponsible, tooltip);

                    grid.Children.Add(imageResponsible);


                    Image completedIcon = new Image
                    {
                        Width = 8,
                        Height = 8,
                        VerticalAlignment = VerticalAlignment.Bottom,
                        HorizontalAlignment = HorizontalAlignment.Right
                    };
                    BitmapImage bi = new BitmapImage();
                    bi.SetSource(Application.GetResourceStream(new Uri("WorkBook.SharedResources;component/Resources/ApproveSmall8.png", UriKind.Relative)).Stream);
                    completedIcon.Source = bi;


                    // Added last so the 8-pixel badge sits over the avatar's bottom-right corner.
                    if (r.Done)
                    {
                        grid.Children.Add(completedIcon);
                    }

               

                    wrapPanel.Children.Add(grid);
                }
            
            }
        }
    }
}
