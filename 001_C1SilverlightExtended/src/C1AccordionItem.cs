using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using C1.Silverlight.Automation;
namespace C1.Silverlight.Extended
{
	/// <summary>
	/// Represents an individual Expander control that is contained within a parent <see cref="C1Accordion"/> control.
	/// </summary>	
	public class C1AccordionItem : C1Expander
	{
		#region Accessibility
		AutomationPeer _peer;
		protected override AutomationPeer OnCreateAutomationPeer()
		{
			// Cached separately from the base class peer so the accordion item gets a peer created
			// for its own type.
			if (_peer == null)
			{
				_peer = AutomationPeerFactory.CreateAutomationPeer(this, typeof(C1AccordionItem));
			}
			return _peer != null ? _peer : base.OnCreateAutomationPeer();
		}
		#endregion Accessibility
		#region ** ctor


		/// <summary>
		/// Initializes a new instance of the <see cref="C1AccordionItem"/> class.
		/// </summary>
		public C1AccordionItem()
		{
			// Overrides the style key set by the C1Expander constructor, which runs first.
			DefaultStyleKey = typeof(C1AccordionItem);
		}

		#endregion
		#region ** overrides
		/// <summary>
		/// In implementations of Silverlight-based applications, when overridden in a derived class, 
		/// is invoked whenever application code or internal processes (such as a rebuilding layout pass) 
		/// call <see cref="M:System.Windows.Controls.Control.ApplyTemplate"/>. In simplest terms, this means the method 
		/// is called just before a UI element displays in an application. For more information, see Remarks.
		/// </summary>
		public override void OnApplyTemplate()
		{
			// Template parts are looked up and checked by the base call; this message stays empty,
			// so the error branch below is never taken here.
			string message = string.Empty;
			base.OnApplyTemplate();

			if (!string.IsNullOrEmpty(message))
			{				
				if (!DesignerProperties.GetIsInDesignMode(this))
				{
					throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture,
						"Template cannot be applied to C1AccordionItem.\nDetails: {0}", message));
				}
			}
			else
			{
				OnAfterApplyTemplate();
			}
		}
		#endregion
		#region ** internal

		private void OnAfterApplyTemplate()
		{
		}

		
		#endregion
	}

}
