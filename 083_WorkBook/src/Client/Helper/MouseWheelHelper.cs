/*
 * Turns browser wheel events into Silverlight scrolling. The static constructor subscribes to the
 * page's wheel events once. Enable picks the root element whose MouseMove keeps the last pointer
 * position. Each non-zero wheel event then hit-tests that position under the root and scrolls, by
 * one small step, the first element whose automation peer offers a usable scroll pattern.
 */
using System.Windows;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Windows.Browser;
using System.Windows.Input;
using System.Windows.Media;

namespace WorkBook.Client.Helper
{
  public static class MouseWheelHelper
  {
    /// <summary>
    /// Pointer position relative to the plug-in host, because GetPosition(null) is used; it only
    /// changes while the pointer moves over the enabled root.
    /// </summary>
    private static Point currentPoint;
    private static UIElement rootElementReference;

    /// <summary>
    /// Both event names are attached because browsers raise the wheel under either DOMMouseScroll
    /// or onmousewheel; the handler reads whichever delta property the event object carries.
    /// </summary>
    static MouseWheelHelper()
    {
      HtmlPage.Window.AttachEvent("DOMMouseScroll", OnMouseWheelTurned);
      HtmlPage.Window.AttachEvent("onmousewheel", OnMouseWheelTurned);
      HtmlPage.Document.AttachEvent("onmousewheel", OnMouseWheelTurned);
    }

    public static void Enable(UIElement rootElement)
    {
      if (rootElement == null)
      {
        return;
      }

      // Unhooking the previous root keeps a single element feeding currentPoint when Enable is
      // called again.
      if (rootElementReference != null)
      {
        rootElementReference.MouseMove -= OnRootElementMouseMove;
      }

      rootElementReference = rootElement;
      rootElementReference.MouseMove += OnRootElementMouseMove;
    }

    private static void OnRootElementMouseMove(object sender, MouseEventArgs e)
    {
      currentPoint = e.GetPosition(null);
    }

    private static void OnMouseWheelTurned(object sender, HtmlEventArgs args)
    {
      var mouseDelta = 0.0;

      var scriptObject = args.EventObject;

      // wheelDelta and detail carry opposite signs for the same turn, so detail is negated: detail
      // 3 becomes -3 and maps to SmallIncrement below, while wheelDelta 120 stays 120 and maps to
      // SmallDecrement.
      if (scriptObject.GetProperty("wheelDelta") != null)
      {
        mouseDelta = (double)scriptObject.GetProperty("wheelDelta");

        if (HtmlPage.Window.GetProperty("opera") != null)
        {
          mouseDelta = -mouseDelta;
        }
      }
      else if (scriptObject.GetProperty("detail") != null)
      {
        mouseDelta = -(double)scriptObject.GetProperty("detail");
      }

      // A zero or absent delta leaves the browser's own handling of the event untouched.
      if (mouseDelta != 0)
      {
        args.PreventDefault();
        scriptObject.SetProperty("returnValue", false);

        var elements = VisualTreeHelper.FindElementsInHostCoordinates(currentPoint, rootElementReference);

        foreach (var element in elements)
        {
          var peer = FrameworkElementAutomationPeer.FromElement(element);

          if (peer == null)
          {
            peer = FrameworkElementAutomationPeer.CreatePeerForElement(element);
          }

          if (peer != null)
          {
            var horizontal = (Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control;

            var scrollPattern = peer.GetPattern(PatternInterface.Scroll) as IScrollProvider;

            if (scrollPattern != null)
            {
              var amount = ScrollAmount.NoAmount;

              if (mouseDelta < 0)
              {
                amount = ScrollAmount.SmallIncrement;
              }
              else if (mouseDelta > 0)
              {
                amount = ScrollAmount.SmallDecrement;
              }

              // A Ctrl turn over a pattern that cannot scroll horizontally falls through to
              // vertical scrolling; each break ends the search at the first element that scrolls.
              if (scrollPattern.HorizontallyScrollable)
              {
                if (horizontal)
                {
                  scrollPattern.Scroll(amount, ScrollAmount.NoAmount);
                  break;
                }
              }

              if (scrollPattern.VerticallyScrollable)
              {
                scrollPattern.Scroll(ScrollAmount.NoAmount, amount);
                break;
              }
            }
          }
        }
      }
    }
  }
}
