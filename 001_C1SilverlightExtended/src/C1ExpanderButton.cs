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
using System.Windows.Threading;
using C1.Silverlight.Automation;
namespace C1.Silverlight.Extended
{
	/// <summary>
	/// Represents the toggle button that expands and collapses the content of an Expander control.
	/// </summary>
	[TemplateVisualState(Name = "Right", GroupName = "DirectionStates")]
	[TemplateVisualState(Name = "Left", GroupName = "DirectionStates")]
	[TemplateVisualState(Name = "Up", GroupName = "DirectionStates")]
	[TemplateVisualState(Name = "Down", GroupName = "DirectionStates")]
	public class C1ExpanderButton : ToggleButton
	{
		#region Accessibility
		/// <summary>
		/// AutomationPeer for this control.
		/// </summary>
		AutomationPeer _peer;
		protected override AutomationPeer OnCreateAutomationPeer()
		{
			// Created once and cached; a null from the factory falls back to the ToggleButton peer
			// and is retried next time.
			if (_peer == null)
			{
				_peer = AutomationPeerFactory.CreateAutomationPeer(this, typeof(C1ExpanderButton));
			}
			return _peer != null ? _peer : base.OnCreateAutomationPeer();
		}
		#endregion Accessibility

		/// <summary>
		/// A value indicating whether this control has been fully loaded.
		/// </summary>
		internal bool _isLoaded = false;

		/// <summary>
		/// Changes the visual state to reflect the expand direction.
		/// </summary>
		/// <param name="useTransitions">
		/// True to use transitions; false to not.
		/// </param>
		protected void ChangeVisualStateDirection(bool useTransitions)
		{

			// Only one comparison can match, so at most one direction state is entered; an unknown
			// value leaves the previous state.
			if (this.ExpandDirection == ExpandDirection.Left)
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
		/// Identifies the <see cref="ExpandDirection"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ExpandDirectionProperty =
			DependencyProperty.Register("ExpandDirection", typeof(ExpandDirection), typeof(C1ExpanderButton),
				new PropertyMetadata(ExpandDirection.Down, OnExpandDirectionPropertyChanged));

		/// <summary>
		/// Gets or sets a value that indicates the expand direction of the content.
		/// </summary>
		public ExpandDirection ExpandDirection
		{
			get { return (ExpandDirection)GetValue(ExpandDirectionProperty); }
			set { SetValue(ExpandDirectionProperty, value); }
		}

		/// <summary>
		/// Represents the method that will handle the <see cref="ExpandDirectionProperty"/> event raised by the ExpanderButton control.
		/// </summary>
		/// <param name="d">Dependency object that changed.</param>
		/// <param name="e">DependencyPropertyChangedEventArgs that represents DependencyProperty that changed.</param>
		private static void OnExpandDirectionPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			// The callback is registered only on this class, so the cast is expected to succeed.
			C1ExpanderButton ctl = d as C1ExpanderButton;
			ctl.ChangeVisualStateDirection(true); // true to use transitions
		}

		/// <summary>
		/// Identifies the <see cref="CornerRadius"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty CornerRadiusProperty =
			DependencyProperty.Register("CornerRadius", typeof(CornerRadius), typeof(C1ExpanderButton), new PropertyMetadata(new CornerRadius(0)));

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
			DependencyProperty.Register("MouseOverBrush", typeof(Brush), typeof(C1ExpanderButton), null);

		/// <summary>
		/// Gets or sets the color of Brush when mouse is over the Header.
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
		/// Identifies the <see cref="PressedBrush"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty PressedBrushProperty =
			DependencyProperty.Register("PressedBrush", typeof(Brush), typeof(C1ExpanderButton), null);

		/// <summary>
		/// Gets or sets the color of Brush when mouse is clicked on the Header.
		/// </summary>
		public Brush PressedBrush
		{
			get
			{
				return (Brush)GetValue(PressedBrushProperty);
			}
			set
			{
				SetValue(PressedBrushProperty, value);
			}
		}

		/// <summary>
		/// Identifies the <see cref="FocusBrush"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty FocusBrushProperty =
			DependencyProperty.Register("FocusBrush", typeof(Brush), typeof(C1ExpanderButton), null);

		/// <summary>
		/// Gets or sets the color of Brush when Expander is focused.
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
		/// Initializes a new instance of the <see cref="C1ExpanderButton"/> class.
		/// </summary>
		public C1ExpanderButton()
		{
			DefaultStyleKey = typeof(C1ExpanderButton);

			// Applies the direction without animation once loaded, in case Loaded comes after
			// OnApplyTemplate or the direction was set before the template existed.
			this.Loaded += (a, b) =>
			{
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
			string message = string.Empty;
			base.OnApplyTemplate();
			// Set before the error check and cleared again if the template is rejected, so it
			// stays true only after a successful template application.
			_isLoaded = true;

			// Nothing in this method writes the message, so it stays empty and this branch does
			// not run.
			if (!string.IsNullOrEmpty(message))
			{
				_isLoaded = false;
				if (!DesignerProperties.GetIsInDesignMode(this))
				{
					throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture,
						"Template cannot be applied to C1ExpanderButton.\nDetails: {0}", message));
				}
			}
			else
			{
				// The template is new, so the state is set without transitions to match the
				// current direction.
				ChangeVisualStateDirection(false);
			}
		}
		#endregion
	}


}
