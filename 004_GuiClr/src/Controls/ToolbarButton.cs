/*
 * Button that shows one of five named visual states, Normal, Hot, Pressed, Selected or Disabled.
 * It picks the state from mouse-over, a pushed flag it sets itself, IsSelected and IsEnabled.
 * Mouse, enable, visibility and selection changes all lead to UpdateState_. That method stores the
 * chosen state and calls the VisualStateManager only when the state has changed. OnApplyTemplate
 * reapplies the stored state, without transitions, to a freshly built template.
 */
using Ardalis.GuardClauses;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace GuiClr.Controls
{
    /// <summary>
    /// The control template has to define these state names in the ToolbarButtonStates group.
    /// VisualStateManager.GoToState makes no change for a name it cannot find.
    /// </summary>
    [TemplateVisualState(Name = "ButtonNormal", GroupName = "ToolbarButtonStates")]
    [TemplateVisualState(Name = "ButtonHot", GroupName = "ToolbarButtonStates")]
    [TemplateVisualState(Name = "ButtonPressed", GroupName = "ToolbarButtonStates")]
    [TemplateVisualState(Name = "ButtonDisabled", GroupName = "ToolbarButtonStates")]
    [TemplateVisualState(Name = "ButtonSelected", GroupName = "ToolbarButtonStates")]
    public class ToolbarButton : Button
    {
        public ToolbarButton()
        {
            IsEnabledChanged += OnIsEnabledChanged_;
            IsVisibleChanged += OnIsVisibleChanged_;
        }

        /// <summary>
        /// Jumps straight to the stored state with no transitions. A new template starts in no
        /// state, and UpdateState_ would not call SetState_ when the stored state is unchanged.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            SetState_(false);
        }

        public bool IsSelected
        {
            get { return (bool)GetValue(IsSelectedProperty); }
            set { SetValue(IsSelectedProperty, value); }
        }

        private static void OnIsSelectedChanged_(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            if (obj is ToolbarButton)
                ((ToolbarButton)obj).UpdateState_();
        }

        /// <summary>
        /// The flag is set and cleared through SetValue on IsPushedProperty in the mouse handlers,
        /// and cleared in OnIsVisibleChanged_.
        /// </summary>
        public bool IsPushed
        {
            get { return (bool)GetValue(IsPushedProperty); }
            set { }
        }

        public double BorderOpacity
        {
            get { return (double)GetValue(BorderOpacityProperty); }
            set { SetValue(BorderOpacityProperty, value); }
        }

        /// <summary>
        /// Later checks overwrite earlier ones, so the order of precedence is Disabled, Selected,
        /// Pressed, Hot, Normal. A selected button under the mouse shows Selected, and a disabled
        /// button shows Disabled whatever else holds.
        /// </summary>
        private void UpdateState_()
        {
            var state = State.Normal;
            if (IsMouseOver)
                state = State.Hot;
            if (IsPushed)
                state = State.Pressed;
            if (IsSelected)
                state = State.Selected;
            if (!IsEnabled)
                state = State.Disabled;

            if (m_state != state)
            {
                m_state = state;
                SetState_(true);
            }
        }

        private void SetState_(bool bUseTransitions)
        {
            switch (m_state)
            {
                case State.Normal: VisualStateManager.GoToState(this, "ButtonNormal", bUseTransitions); break;
                case State.Hot: VisualStateManager.GoToState(this, "ButtonHot", bUseTransitions); break;
                case State.Pressed: VisualStateManager.GoToState(this, "ButtonPressed", bUseTransitions); break;
                case State.Selected: VisualStateManager.GoToState(this, "ButtonSelected", bUseTransitions); break;
                case State.Disabled: VisualStateManager.GoToState(this, "ButtonDisabled", bUseTransitions); break;
            }
        }

        protected override void OnMouseEnter(MouseEventArgs e)
        {
            base.OnMouseEnter(e);
            UpdateState_();
        }

        protected override void OnMouseLeave(MouseEventArgs e)
        {
            base.OnMouseLeave(e);
            UpdateState_();
        }

        protected override void OnMouseDown(MouseButtonEventArgs e)
        {
            Guard.Against.Null(e, nameof(e));
            base.OnMouseDown(e);
            // A left press sets the pushed flag only when the button is neither pushed nor
            // selected already, so clicking a selected button never shows Pressed.
            if (e.ChangedButton == MouseButton.Left &&
                !IsPushed && !IsSelected)
            {
                SetValue(IsPushedProperty, true);
                UpdateState_();
            }
        }

        protected override void OnMouseUp(MouseButtonEventArgs e)
        {
            Guard.Against.Null(e, nameof(e));
            base.OnMouseUp(e);
            // Releasing the left button clears the flag only if it was set; otherwise the state
            // does not change.
            if (e.ChangedButton == MouseButton.Left && IsPushed)
            {
                SetValue(IsPushedProperty, false);
                UpdateState_();
            }
        }

        private void OnIsEnabledChanged_(object sender, DependencyPropertyChangedEventArgs e)
        {
            UpdateState_();
        }

        /// <summary>
        /// Clears the pushed flag whenever visibility flips, so a button hidden mid-press does not
        /// come back showing Pressed.
        /// </summary>
        private void OnIsVisibleChanged_(object sender, DependencyPropertyChangedEventArgs e)
        {
            SetValue(IsPushedProperty, false);
            UpdateState_();
        }

        public static readonly DependencyProperty IsSelectedProperty;
        public static readonly DependencyProperty IsPushedProperty;
        public static readonly DependencyProperty BorderOpacityProperty;

        /// <summary>
        /// Starts as Normal, the enum's first value, until UpdateState_ runs.
        /// </summary>
        private State m_state;

        static ToolbarButton()
        {
            // IsSelected is the only property here with a change callback, and that callback calls
            // UpdateState_.
            IsSelectedProperty = DependencyProperty.Register(nameof(IsSelected), typeof(bool), typeof(ToolbarButton),
                new UIPropertyMetadata(false, OnIsSelectedChanged_));

            IsPushedProperty = DependencyProperty.Register(nameof(IsPushed), typeof(bool), typeof(ToolbarButton), new UIPropertyMetadata(false));

            BorderOpacityProperty = DependencyProperty.Register(nameof(BorderOpacity), typeof(double), typeof(ToolbarButton), new UIPropertyMetadata(1.0));

            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(ToolbarButton), new FrameworkPropertyMetadata(typeof(ToolbarButton)));
        }

        private enum State
        {
            Normal,
            Hot,
            Pressed,
            Disabled,
            Selected
        };
    }

}
