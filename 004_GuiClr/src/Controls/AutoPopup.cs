/*
 * Shows a Popup whenever a watched value changes and closes it once the value has stopped changing
 * for the set Duration. Duration sets the interval of one DispatcherTimer. Each change to
 * ChangeValue after the first either opens the popup or, if it is already open, restarts the
 * countdown. When the timer ticks, it closes the popup and stops. Popup is a plain field, not a
 * dependency property, so it has to be assigned in code, and Dispose stops the timer and clears
 * the popup's Effect.
 */
using System;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;

namespace GuiClr.Controls;

public class AutoPopup : Freezable, IDisposable
{
    public AutoPopup()
    {
        m_timer.Tick += (_, _) =>
            {
                if (m_popup != null)
                {
                    m_popup.IsOpen = false;
                }

                m_timer.Stop();
            }
            ;
    }

    public Popup? Popup
    {
        get => m_popup;
        set => m_popup = value;
    }

    public Duration Duration
    {
        get => (Duration)GetValue(DurationProperty);
        set => SetValue(DurationProperty, value);
    }

    // Using a DependencyProperty as the backing store for Duration.
    public static readonly DependencyProperty DurationProperty =
        DependencyProperty.Register("Duration", typeof(Duration), typeof(AutoPopup),
            new UIPropertyMetadata(default(Duration), OnDurationChanged_));

    /// <summary>
    /// Runs only when Duration changes, so until Duration is set the timer keeps the default
    /// interval of DispatcherTimer.
    /// </summary>
    private static void OnDurationChanged_(DependencyObject obj, DependencyPropertyChangedEventArgs e)
    {
        var sender = (AutoPopup)obj;
        sender.m_timer.Interval = ((Duration)e.NewValue).TimeSpan;
    }

    public object? ChangeValue
    {
        get => GetValue(ChangeValueProperty);
        set => SetValue(ChangeValueProperty, value);
    }

    // Using a DependencyProperty as the backing store for ChangeValue.  This enables animation, styling, binding, etc...
    public static readonly DependencyProperty ChangeValueProperty =
        DependencyProperty.Register("ChangeValue", typeof(object), typeof(AutoPopup),
            new UIPropertyMetadata(null, OnChangeValueChanged_));

    private static void OnChangeValueChanged_(DependencyObject obj, DependencyPropertyChangedEventArgs e)
    {
        var sender = (AutoPopup)obj;
        // The first value to arrive, usually from the initial binding, is swallowed so the popup
        // does not open on load. For example, a binding gives 5 and nothing shows, then a change
        // to 6 opens the popup.
        if (!sender.m_bInitialValueSet)
        {
            sender.m_bInitialValueSet = true;
            return;
        }

        if (sender.Popup != null)
        {
            if (sender.Popup.IsOpen)
            {
                // Stopping here lets the Start below begin a full new interval, so fast changes
                // keep an open popup visible.
                sender.m_timer.Stop();
            }
            else
            {
                try
                {
                    sender.Popup.IsOpen = true;
                }
                catch (Exception)
                {
                }
            }
        }

        // Runs whether or not a Popup is assigned.
        sender.m_timer.Start();
    }

    /// <summary>
    /// Freezable uses this to make copies. A copy gets its own timer but not the popup field,
    /// because only dependency properties are copied.
    /// </summary>
    protected override Freezable CreateInstanceCore()
    {
        return new AutoPopup();
    }

    public void Dispose()
    {
        if (m_popup != null)
        {
            m_popup.Effect = null;
        }

        m_timer?.Stop();
        m_timer = null;
    }

    /// <summary>
    /// Not a dependency property, so it is neither bound nor cloned.
    /// </summary>
    private Popup? m_popup;
    /// <summary>
    /// Set by the first ChangeValue notification and never reset.
    /// </summary>
    private bool m_bInitialValueSet;
    private DispatcherTimer m_timer = new DispatcherTimer();
}
