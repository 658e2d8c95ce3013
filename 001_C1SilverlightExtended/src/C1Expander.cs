using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Media.Animation;
using C1.Silverlight.Automation;

namespace C1.Silverlight.Extended
{
	/// <summary>
	/// Display a header and a content control. The content can be display or hide.
	/// </summary>
	[TemplateVisualState(Name = "Expanded", GroupName = "ExpansionStates")]
	[TemplateVisualState(Name = "Right", GroupName = "DirectionStates")]
	[TemplateVisualState(Name = "Collapsed", GroupName = "ExpansionStates")]
	[TemplateVisualState(Name = "Up", GroupName = "DirectionStates")]
	[TemplateVisualState(Name = "Down", GroupName = "DirectionStates")]
	[TemplateVisualState(Name = "Left", GroupName = "DirectionStates")]
	[TemplatePart(Name = ExpandButtonElementName, Type = typeof(ToggleButton))]
	public class C1Expander : C1HeaderedContentControl
	{
		/// <summary>
		/// Identifies the ExpandButton template child.
		/// </summary>
		internal const string ExpandButtonElementName = "ExpandButton";

		/// <summary>
		/// AutomationPeer for this control.
		/// </summary>
		private AutomationPeer _peer;

		/// <summary>
		/// Button for expanding and collapsing content area.
		/// </summary>
		internal ToggleButton _elementExpandButton;

		/// Overrides <see cref="Control.OnCreateAutomationPeer"/>.
		protected override AutomationPeer OnCreateAutomationPeer()
		{
			// The peer is created once and cached, so later calls return the same instance.
			if (_peer == null)
			{
				_peer = AutomationPeerFactory.CreateAutomationPeer(
					this, typeof(C1Expander));
			}
			// Falls back to the base peer when the factory returns null; a null result is retried
			// on the next call.
			return _peer != null ? _peer : base.OnCreateAutomationPeer();
		}

		private void OnBeforeApplyTemplate()
		{
		}

		/// <summary>
		/// Runs only after the template supplied the expand button, so the field is not null here;
		/// each template application adds another Click handler to the button found at that time.
		/// </summary>
		private void OnAfterApplyTemplate()
		{
			_elementExpandButton.Click += (s, e) =>
			{
				// When IsExpandable is false a click still toggles the button, but IsExpanded
				// keeps its value until the next property change pushes it back.
				if(this.IsExpandable)
				{
					// A three-state button can report null; that click leaves IsExpanded
					// unchanged.
					if(_elementExpandButton.IsChecked != null)
						this.IsExpanded = _elementExpandButton.IsChecked.Value;
				}
			};

			// Pushes the current IsExpanded onto the freshly found button so its checked state
			// matches before the first click; the argument is not read.
			OnIsExpandedChanged(false);
		}

		/// <summary>
		/// Keeps the button's checked state in step with IsExpanded; before a template is applied
		/// there is no button and only the property changes.
		/// </summary>
		private void OnIsExpandedChanged(bool oldValue)
		{
			if (_elementExpandButton != null)
			{
				_elementExpandButton.IsChecked = IsExpanded;
			}
		}

		/// <summary>
		/// Changes the visual state to reflect the expanded status.
		/// </summary>
		/// <param name="useTransitions">
		/// True to use transitions; false to not.
		/// </param>
		protected void ChangeVisualStateExpansion(bool useTransitions)
		{
			// Exactly one of the two states is entered, chosen from the current IsExpanded value.
			if (!this.IsExpanded)
				VisualStateHelper.GoToState(this, "Collapsed", useTransitions);

			if (this.IsExpanded)
				VisualStateHelper.GoToState(this, "Expanded", useTransitions);
		}

		/// <summary>
		/// Changes the visual state to reflect the expand direction.
		/// </summary>
		/// <param name="useTransitions">
		/// True to use transitions; false to not.
		/// </param>
		protected void ChangeVisualStateDirection(bool useTransitions)
		{

			// A direction outside the four known values enters no state and leaves the previous
			// direction state in place.
			if(this.ExpandDirection == ExpandDirection.Left)					
				VisualStateHelper.GoToState(this, "Left", useTransitions);						
			
			if (this.ExpandDirection == ExpandDirection.Right)	
				VisualStateHelper.GoToState(this, "Right", useTransitions);
			
			if (this.ExpandDirection == ExpandDirection.Up)
				VisualStateHelper.GoToState(this, "Up", useTransitions);
			
			if (this.ExpandDirection == ExpandDirection.Down)
				VisualStateHelper.GoToState(this, "Down", useTransitions);
		}

		#region Properties

		
		/// <summary>
		/// Identifies the <see cref="IsExpanded"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsExpandedProperty =
			DependencyProperty.Register("IsExpanded", typeof(bool), typeof(C1Expander), new PropertyMetadata(OnIsExpandedPropertyChanged));

		/// <summary>
		/// Gets or sets whether the content area is expanded.
		/// </summary>
		public bool IsExpanded
		{
			get
			{
				return (bool)GetValue(IsExpandedProperty);
			}
			set
			{
				SetValue(IsExpandedProperty, value);
			}
		}

		/// <summary>
		/// Gates only the IsExpandedChanged event; the button sync and visual state update run
		/// either way.
		/// </summary>
		private bool _throwIsExpandedChanged = true;
		/// <summary>
		/// Occurs when the value of the <see cref="IsExpanded"/>
		/// property changes.
		/// </summary>
		public event EventHandler<PropertyChangedEventArgs<bool>> IsExpandedChanged;

		/// <summary>
		/// Represents the method that will handle the <see cref="IsExpandedChanged"/> event raised by the Expander control.
		/// </summary>
		/// <param name="d">Dependency object that changed.</param>
		/// <param name="e">DependencyPropertyChangedEventArgs that represents DependencyProperty that changed.</param>
		private static void OnIsExpandedPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			// The callback is registered for this class only, so the cast is expected to succeed.
			C1Expander ctl = d as C1Expander;
			bool oldValue = (bool)e.OldValue;
			// The button is synced before listeners run, so handlers see a button that already
			// matches the new value.
			ctl.OnIsExpandedChanged(oldValue);
			if (ctl.IsExpandedChanged != null && ctl._throwIsExpandedChanged)
				ctl.IsExpandedChanged(ctl, new PropertyChangedEventArgs<bool> { OldValue = (bool)e.OldValue, NewValue = (bool)e.NewValue });
			// Runs after the event, so a handler that sets IsExpanded again has its state applied
			// first and this call then reapplies the current value.
			ctl.ChangeVisualStateExpansion(true); // true to use transitions
		}

		/// <summary>
		/// Identifies the <see cref="IsExpandable"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsExpandableProperty =
			DependencyProperty.Register("IsExpandable", typeof(bool), typeof(C1Expander), new PropertyMetadata(true));

		/// <summary>
		/// Gets or sets whether the content area can be expanded by the user.
		/// </summary>
		public bool IsExpandable
		{
			get
			{
				return (bool)GetValue(IsExpandableProperty);
			}
			set
			{
				SetValue(IsExpandableProperty, value);
			}
		}

		/// <summary>
		/// Identifies the <see cref="ExpandDirection"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ExpandDirectionProperty =
			DependencyProperty.Register("ExpandDirection", typeof(ExpandDirection), typeof(C1Expander), new PropertyMetadata(ExpandDirection.Down, OnExpandDirectionPropertyChanged));

		/// <summary>
		/// Gets or sets a value that indicates the expand direction of the content.
		/// </summary>
		public ExpandDirection ExpandDirection
		{
			get
			{
				return (ExpandDirection)GetValue(ExpandDirectionProperty);
			}
			set
			{
				SetValue(ExpandDirectionProperty, value);
			}
		}

		/// <summary>
		/// Represents the method that will handle the <see cref="ExpandDirectionProperty"/> event raised by the Expander control.
		/// </summary>
		/// <param name="d">Dependency object that changed.</param>
		/// <param name="e">DependencyPropertyChangedEventArgs that represents DependencyProperty that changed.</param>
		private static void OnExpandDirectionPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			// Only C1Expander registers this callback, so the cast is expected to succeed.
			C1Expander ctl = d as C1Expander;
			ctl.ChangeVisualStateDirection(true); // true to use transitions
		}

		/// <summary>
		/// Identifies the <see cref="CornerRadius"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty CornerRadiusProperty =
			DependencyProperty.Register("CornerRadius", typeof(CornerRadius), typeof(C1Expander), new PropertyMetadata(new CornerRadius(0)));

		/// <summary>
		/// Gets or sets the border radius of border.
		/// </summary>
		public CornerRadius CornerRadius
		{
			get
			{
				return (CornerRadius)GetValue(CornerRadiusProperty);
			}
			set
			{
				SetValue(CornerRadiusProperty, value);
			}
		}

		/// <summary>
		/// Identifies the <see cref="MouseOverBrush"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MouseOverBrushProperty =
			DependencyProperty.Register("MouseOverBrush", typeof(Brush), typeof(C1Expander), null);

		/// <summary>
		/// Gets or sets the color of Brush when mouse is over the Expander.
		/// </summary>
		public Brush MouseOverBrush
		{
			get
			{
				return (Brush)GetValue(MouseOverBrushProperty);
			}
			set
			{
				SetValue(MouseOverBrushProperty, value);
			}
		}

		/// <summary>
		/// Identifies the <see cref="ExpandedBackground"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ExpandedBackgroundProperty =
			DependencyProperty.Register("ExpandedBackground", typeof(Brush), typeof(C1Expander), null);

		/// <summary>
		/// Gets or sets the Brush at the background of the content area. 
		/// </summary>
		public Brush ExpandedBackground
		{
			get
			{
				return (Brush)GetValue(ExpandedBackgroundProperty);
			}
			set
			{
				SetValue(ExpandedBackgroundProperty, value);
			}
		}

		/// <summary>
		/// Identifies the <see cref="FocusBrush"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty FocusBrushProperty =
			DependencyProperty.Register("FocusBrush", typeof(Brush), typeof(C1Expander), null);

		/// <summary>
		/// Gets or sets the color of Brush at the border when Expander is focused.
		/// </summary>
		public Brush FocusBrush
		{
			get
			{
				return (Brush)GetValue(FocusBrushProperty);
			}
			set
			{
				SetValue(FocusBrushProperty, value);
			}
		}

		#endregion
		#region ** ctor

		/// <summary>
		/// Initializes a new instance of the <see cref="C1Expander"/> class.
		/// </summary>
		public C1Expander()
		{
			
			// Points the default style lookup at this type; subclasses overwrite it in their own
			// constructors.
			DefaultStyleKey = typeof(C1Expander);

			// Loaded can fire before or after the template is applied, so states are set here
			// without transitions as well, avoiding an animated jump on first display.
			this.Loaded += (a, b) =>
			{
				ChangeVisualStateExpansion(false);
				ChangeVisualStateDirection(false);
			};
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
			OnBeforeApplyTemplate();

			// GetTemplateChild appends a description for each missing or mistyped required part;
			// empty means the template is usable.
			string message = string.Empty;
			base.OnApplyTemplate();

			// find the template child objects
			_elementExpandButton = GetTemplateChild<ToggleButton>(
				ExpandButtonElementName, true, ref message);

			if (!string.IsNullOrEmpty(message))
			{
				// In design mode a broken template is tolerated so the designer can still show the
				// control; no states are applied and no click handler is attached.
				if (!DesignerProperties.GetIsInDesignMode(this))
				{
					throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture,
						"Template cannot be applied to C1Expander.\nDetails: {0}", message));
				}
			}
			else
			{
				// States are set without transitions because the template is new and there is
				// nothing to animate from.
				ChangeVisualStateExpansion(false);
				ChangeVisualStateDirection(false);

				// Must run after the button was found, since it subscribes to its Click event.
				OnAfterApplyTemplate();
			}
		}
		#endregion
		#region ** internal
		/// <summary>
		/// Find the specified child object in the template generated for this control.
		/// </summary>
		/// <typeparam name="T">
		/// The expected type of the template child.
		/// </typeparam>
		/// <param name="childName">
		/// The template child's expected element name.
		/// </param>
		/// <param name="required">
		/// Indicates whether the template requires the element.
		/// </param>
		/// <param name="errors">
		/// Accumulated error messages, or null if none.
		/// </param>
		/// <returns>
		/// The template child requested.
		/// </returns>
		private T GetTemplateChild<T>(
			string childName, bool required, ref string errors) where T : class
		{
			// Returns null when the part is missing or of the wrong type; whether that counts as
			// an error depends on the required flag.
			DependencyObject child = GetTemplateChild(childName);
			ApplyTemplateHelper.VerifyTemplateChild(
				typeof(T), "template part", childName, child, required, ref errors);
			return child as T;
		}

		/// <summary>
		/// Find the specified resource object in the template generated for this control.
		/// </summary>
		/// <typeparam name="T">
		/// The expected type of the resource.
		/// </typeparam>
		/// <param name="root">Root element of the control.</param>
		/// <param name="resourceName">
		/// The resource's expected element name.
		/// </param>
		/// <param name="required">
		/// Indicates whether the template requires the element.
		/// </param>
		/// <param name="errors">
		/// Accumulated error messages, or null if none.
		/// </param>
		/// <returns>
		/// The resource requested.
		/// </returns>
		private static T GetTemplateChildResource<T>(FrameworkElement root,
			string resourceName, bool required, ref string errors) where T : class
		{
			// Reads only the root's own Resources, not merged or parent dictionaries.
			object resource = root.Resources[resourceName];
			ApplyTemplateHelper.VerifyTemplateChild(
				typeof(T), "resource", resourceName, resource, required, ref errors);
			return resource as T;
		}

		/// <summary>
		/// Find the specified Storyboard object in the Resources collection.
		/// </summary>
		/// <param name="root">Root element of the control.</param>
		/// <param name="resourceName">
		/// The resource's expected element name.
		/// </param>
		/// <param name="required">
		/// Indicates whether the template requires the element.
		/// </param>
		/// <param name="errors">
		/// Accumulated error messages, or null if none.
		/// </param>
		private static Storyboard GetTemplateChildResource(FrameworkElement root,
			string resourceName, bool required, ref string errors)
		{
			return GetTemplateChildResource<Storyboard>(
				root, resourceName, required, ref errors);
		}
		#endregion
	}


}
