/*
 * Builds, on first use, one table from address to view info by scanning the loaded assemblies for
 * non-abstract DependencyObject classes that carry UriMappingAttribute. It also hands out the view
 * of an address, creating that view at most once. Every public member reads the table through
 * ViewInfos, so the scan runs on whichever call comes first and never again. Created views are
 * stored on their info's Control and stamped with their address through the attached UriMapping
 * property. ReloadPage acts only on views that already exist, either reloading them now or marking
 * them dirty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows;
using Infrastructure.Helper;
using Infrastructure.View.MenuFactory;
using Infrastructure.View.PageFactory;

namespace Infrastructure.View.UriMapper
{
    /// <summary>
    /// The registry of addresses: every class of the loaded assemblies that carries a
    /// UriMappingAttribute is mapped by its address to a BaseViewInfo of the type its
    /// BaseViewInfoAttribute names. A view is created once, on first use, and kept.
    /// </summary>
    public static class UriMapping
    {
        /// <summary>
        /// The address under which a view was created; set on each view the registry creates.
        /// </summary>
        public static readonly DependencyProperty UriMappingProperty =
            DependencyProperty.RegisterAttached("UriMapping", typeof(string), typeof(UriMapping), new PropertyMetadata(null));

        /// <summary>
        /// Guards both the one-time scan and the one-time creation of each view, so two threads
        /// asking for the same address share one control.
        /// </summary>
        private static readonly object SyncRoot = new object();

        /// <summary>
        /// Null until the first ViewInfos access fills it and never rebuilt afterwards, so
        /// assemblies loaded after that first access are not scanned.
        /// </summary>
        private static Dictionary<string, BaseViewInfo> viewInfos;

        public static string GetUriMapping(DependencyObject element)
        {
            return (string)element.GetValue(UriMappingProperty);
        }

        public static void SetUriMapping(DependencyObject element, string value)
        {
            element.SetValue(UriMappingProperty, value);
        }

        public static bool Exist(string uriMapping)
        {
            return uriMapping != null && ViewInfos.ContainsKey(uriMapping);
        }

        /// <summary>
        /// The view info of an address, with its view created; null for an unknown address.
        /// </summary>
        public static BaseViewInfo GetControl(string uriMapping)
        {
            BaseViewInfo viewInfo;
            // A null address returns null here rather than reaching the dictionary lookup, which
            // would throw ArgumentNullException on a null key.
            if (uriMapping == null || !ViewInfos.TryGetValue(uriMapping, out viewInfo))
            {
                return null;
            }

            lock (SyncRoot)
            {
                // Checked inside the lock, so the view is created only once; later calls return
                // the same info holding the same control.
                if (viewInfo.Control == null)
                {
                    var control = ReflectionHelper.CreateObject(viewInfo.RunTimeType, null);
                    // A created object that is not a DependencyObject is still kept as the
                    // control, only without the address stamp.
                    var element = control as DependencyObject;
                    if (element != null)
                    {
                        SetUriMapping(element, uriMapping);
                    }
                    viewInfo.Control = control;
                }
            }

            return viewInfo;
        }

        /// <summary>
        /// Like GetControl, for addresses of menu controls only.
        /// </summary>
        public static BaseViewInfo GetMenuControl(string uriMapping)
        {
            BaseViewInfo viewInfo;
            // An address that exists but maps to a non-menu info returns null instead of having
            // its view created.
            if (uriMapping == null || !ViewInfos.TryGetValue(uriMapping, out viewInfo) || !(viewInfo is MenuInfo))
            {
                return null;
            }
            return GetControl(uriMapping);
        }

        public static IDictionary<string, MenuInfo> GetMenuControls()
        {
            // Builds a new dictionary on each call and creates no views; its MenuInfo values are
            // the registry's own objects, not copies.
            return ViewInfos.Where(v => v.Value is MenuInfo).ToDictionary(v => v.Key, v => (MenuInfo)v.Value);
        }

        public static IDictionary<string, PageViewInfo> GetPageControls()
        {
            return ViewInfos.Where(v => v.Value is PageViewInfo).ToDictionary(v => v.Key, v => (PageViewInfo)v.Value);
        }

        /// <summary>
        /// Makes the view of an address load its data again: at once when it is showing, otherwise
        /// the next time it is shown.
        /// </summary>
        public static void ReloadPage(string uriMapping)
        {
            BaseViewInfo viewInfo;
            // A view that was never created has nothing to reload.
            if (uriMapping == null || !ViewInfos.TryGetValue(uriMapping, out viewInfo) || viewInfo.Control == null)
            {
                return;
            }

            var page = viewInfo.Control as BasePageView;
            // The cases are tried in this order and the first match ends the call, so an active
            // BasePageView is reloaded now and never marked dirty.
            if (page != null && page.IsActive)
            {
                page.ReLoadData();
                return;
            }

            var pageView = viewInfo.Control as IPageView;
            if (pageView != null)
            {
                pageView.IsDirty = true;
                return;
            }

            var userControl = viewInfo.Control as BaseUserControlView;
            if (userControl != null)
            {
                if (userControl.IsActive)
                {
                    userControl.LoadData(true);
                }
                else
                {
                    userControl.IsDirty = true;
                }
            }
        }

        private static Dictionary<string, BaseViewInfo> ViewInfos
        {
            get
            {
                lock (SyncRoot)
                {
                    if (viewInfos == null)
                    {
                        viewInfos = ReadMappings();
                    }
                    return viewInfos;
                }
            }
        }

        private static Dictionary<string, BaseViewInfo> ReadMappings()
        {
            var result = new Dictionary<string, BaseViewInfo>();
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic))
            {
                foreach (var type in LoadableTypes(assembly))
                {
                    if (type.IsAbstract || !typeof(DependencyObject).IsAssignableFrom(type))
                    {
                        continue;
                    }

                    // Only attributes declared on the class itself count, so a subclass of a
                    // mapped view gets no address unless it declares one.
                    var mappings = (UriMappingAttribute[])type.GetCustomAttributes(typeof(UriMappingAttribute), false);
                    foreach (var mapping in mappings.Where(m => !string.IsNullOrEmpty(m.UriMapping)))
                    {
                        // The first class found for an address keeps it; any later class with the
                        // same address is skipped without notice, and which one comes first
                        // depends on assembly and type enumeration order.
                        if (result.ContainsKey(mapping.UriMapping))
                        {
                            continue;
                        }

                        // Without a BaseViewInfoAttribute, or with one naming no type, the mapping
                        // gets a plain BaseViewInfo.
                        var attribute = ReflectionHelper.GetAttribute<BaseViewInfoAttribute>(type);
                        var viewInfo = attribute != null && attribute.BaseViewInfoType != null
                            ? (BaseViewInfo)ReflectionHelper.CreateObject(attribute.BaseViewInfoType, null)
                            : new BaseViewInfo();
                        viewInfo.RunTimeType = type;
                        viewInfo.LoadParameterProperties();
                        // Each address gets its own info: a class mapped as "A" and "B" yields two
                        // entries and, through GetControl, two separate instances.
                        result.Add(mapping.UriMapping, viewInfo);
                    }
                }
            }
            return result;
        }

        private static IEnumerable<Type> LoadableTypes(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                // When some types fail to load, the exception's Types array holds null in their
                // places; the types that did load are still scanned.
                return e.Types.Where(t => t != null);
            }
        }
    }
}
