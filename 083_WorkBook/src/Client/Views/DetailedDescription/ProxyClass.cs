/*
 * Supplies two empty entity sets for job detail records, and a one-way converter that turns a
 * grouped collection view group into a status icon path. The converter looks only at the group's
 * first item, cast to JobDetailData. It picks an image from that item's JobDetail.Stat code, and
 * the other items in the group do not affect the result.
 */
using System;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.JobBook.JobDetailedDescription;
using System.Windows.Data;
using System.Linq;
using System.Windows;

namespace WorkBook.Client.Views.DetailedDescription
{
    /// <summary>
    /// Both sets are created empty by the constructor, and the public setters can replace them.
    /// </summary>
    public class ProxyClass
    {
        public ProxyClass()
        {
            JobDetailDataList = new EntitySet<JobDetailData>();

            JobDataList = new EntitySet<JobDetail>();
        }

        public EntitySet<JobDetailData> JobDetailDataList { get; set; }
        public EntitySet<JobDetail> JobDataList { get; set; }
    }

    public class StatusImageConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is CollectionViewGroup)
            {
                var group = (CollectionViewGroup)value;
                if (group.Items.Count() > 0)
                {
                    // Stat codes are checked in order, and a null Stat matches none of them. For
                    // example, a first item with Stat 20 yields LockTrue.png, while codes 40 and
                    // 50 share the approved image.
                    if (((JobDetailData)group.Items[0]).JobDetail.Stat == 10 & (((JobDetailData)group.Items[0]).JobDetail.Stat) != null)
                    {
                        return "/Workbook.SharedResources;component/Resources/LockFalse.png";
                    }
                    else if (((JobDetailData)group.Items[0]).JobDetail.Stat == 20 & ((JobDetailData)group.Items[0]).JobDetail.Stat != null)
                    {
                        return "/Workbook.SharedResources;component/Resources/LockTrue.png";
                    }
                    else if (((JobDetailData)group.Items[0]).JobDetail.Stat == 40 & ((JobDetailData)group.Items[0]).JobDetail.Stat != null)
                    {
                        return "/Workbook.SharedResources;component/Resources/description_approved_20.png";
                    }
                    else if (((JobDetailData)group.Items[0]).JobDetail.Stat == 50 & ((JobDetailData)group.Items[0]).JobDetail.Stat != null)
                    {
                        return "/Workbook.SharedResources;component/Resources/description_approved_20.png";
                    }
                    else if (((JobDetailData)group.Items[0]).JobDetail.Stat == 90 & ((JobDetailData)group.Items[0]).JobDetail.Stat != null)
                    {
                        return "/Workbook.SharedResources;component/Resources/description_cancelled_20.png";
                    }
                }
            }
            // This is returned for a value that is not a group, for an empty group, or for any
            // Stat not listed above, including null.
            return "/Workbook.SharedResources;component/Resources/Del2.png";
        }

        /// <summary>
        /// Conversion works in one direction only, so converting back always throws.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
