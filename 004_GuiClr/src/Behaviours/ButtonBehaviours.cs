/*
 * Attached properties that let a Button run a command when a mouse button goes down or comes up,
 * in addition to its normal click. Setting PressedCommand or ReleasedCommand on a Button hooks a
 * shared static handler to the left and right button events. That handler reads the command back
 * from the attached property when the event fires, so swapping one command for another needs no
 * new subscription. Setting the property to null unhooks the handlers. Both commands are run with
 * a null parameter.
 */
using GuiClr.Controls;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace GuiClr.Behaviours
{
    public static class ButtonBehaviours
    {
        #region PressedCommand

        /// <summary>
        /// The value is stored on any element, but only the change callback wires mouse events, and
        /// it does so for Buttons alone.
        /// </summary>
        public static readonly DependencyProperty PressedCommandProperty =
            DependencyProperty.RegisterAttached("PressedCommand", typeof(Command), typeof(ButtonBehaviours),
                   new UIPropertyMetadata(null, OnPressedCommandPropertyChanged_));

        public static Command GetPressedCommand(DependencyObject obj) { return (Command)obj?.GetValue(PressedCommandProperty); }

        public static void SetPressedCommand(DependencyObject obj, Command value) { obj?.SetValue(PressedCommandProperty, value); }

        /// <summary>
        /// Left presses use the tunneling preview event because Button marks its own left-button
        /// down as handled for click processing, so a plain MouseLeftButtonDown handler would not
        /// run; the right button uses the ordinary bubbling event.
        /// </summary>
        private static void OnPressedCommandPropertyChanged_(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            if (!(obj is Button button))
                return;

            if (args.NewValue == null)
            {
                button.PreviewMouseLeftButtonDown -= OnButtonCommandMouseDown_;
                button.MouseRightButtonDown -= OnButtonCommandMouseDown_;
            }
            else
            {
                // Removing before adding keeps exactly one subscription when one command replaces
                // another; removing a handler that was never added does nothing, and without this
                // step every reassignment would add another handler and run the command once more.
                button.PreviewMouseLeftButtonDown -= OnButtonCommandMouseDown_;
                button.MouseRightButtonDown -= OnButtonCommandMouseDown_;
                button.PreviewMouseLeftButtonDown += OnButtonCommandMouseDown_;
                button.MouseRightButtonDown += OnButtonCommandMouseDown_;
            }
        }

        #endregion

        #region ReleasedCommand

        public static readonly DependencyProperty ReleasedCommandProperty =
            DependencyProperty.RegisterAttached("ReleasedCommand", typeof(Command), typeof(ButtonBehaviours),
                new UIPropertyMetadata(null, OnReleasedCommandPropertyChanged_));

        public static Command GetReleasedCommand(DependencyObject obj) { return (Command)obj?.GetValue(ReleasedCommandProperty); }

        public static void SetReleasedCommand(DependencyObject obj, Command value) { obj?.SetValue(ReleasedCommandProperty, value); }

        /// <summary>
        /// This mirrors the pressed case for button release, again taking the left release from the
        /// preview event for the same reason.
        /// </summary>
        private static void OnReleasedCommandPropertyChanged_(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            if (!(obj is Button button))
                return;

            if (args.NewValue == null)
            {
                button.PreviewMouseLeftButtonUp -= OnButtonCommandMouseUp_;
                button.MouseRightButtonUp -= OnButtonCommandMouseUp_;
            }
            else
            {
                button.PreviewMouseLeftButtonUp -= OnButtonCommandMouseUp_;
                button.MouseRightButtonUp -= OnButtonCommandMouseUp_;
                button.PreviewMouseLeftButtonUp += OnButtonCommandMouseUp_;
                button.MouseRightButtonUp += OnButtonCommandMouseUp_;
            }
        }

        #endregion

        /// <summary>
        /// Every Button shares this handler, and the sender tells it whose command to run. A
        /// command whose CanExecute reports false is skipped. The event is not marked handled, so
        /// the Button still does its own click processing afterwards.
        /// </summary>
        private static void OnButtonCommandMouseDown_(object sender, MouseEventArgs args)
        {
            if (sender is Button button)
            {
                var command = GetPressedCommand(button);

                if (command.CanExecute(null))
                    command.Execute(null);
            }
        }

        /// <summary>
        /// This works like the press handler but reads ReleasedCommand, and it fires on both left
        /// and right release.
        /// </summary>
        private static void OnButtonCommandMouseUp_(object sender, MouseEventArgs args)
        {
            if (sender is Button button)
            {
                var command = GetReleasedCommand(button);

                if (command.CanExecute(null))
                    command.Execute(null);
            }
        }
    }
}
