/*
 * Extends the date picker with SelectedDateTime, a two-way-bound value that keeps a time of day
 * alongside the calendar date. Picking a day in the calendar rebuilds SelectedDateTime from the
 * new date and the existing time. Setting SelectedDateTime pushes its date back into SelectedDate.
 * Each direction writes only when year, month or day differ, which stops the two updates from
 * bouncing back and forth.
 */
using System;
using Ardalis.GuardClauses;
using System.Windows.Controls;
using System.Windows;


namespace GuiClr.Controls
{
  public class DatePicker : System.Windows.Controls.DatePicker
  {
    /// <summary>
    /// Defaults to DateTime.MinValue. The change callback runs only when the value actually
    /// changes, so the default never reaches SelectedDate by itself.
    /// </summary>
    public static readonly DependencyProperty SelectedDateTimeProperty =
      DependencyProperty.Register(nameof(SelectedDateTime), typeof(DateTime), typeof(DatePicker), new FrameworkPropertyMetadata(
        DateTime.MinValue, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnSelectedDateTimeChanged_));

    protected override void OnSelectedDateChanged(SelectionChangedEventArgs args)
    {
      Guard.Against.Null(args);

      base.OnSelectedDateChanged(args);

      // An empty AddedItems, as when the selection is cleared, leaves SelectedDateTime unchanged.
      if (args.AddedItems.Count == 0)
      {
        return;
      }

      DateTime newDate = (DateTime)args.AddedItems[0];
      DateTime currentDateTime = SelectedDateTime;

      if (currentDateTime.Year != newDate.Year
        || currentDateTime.Month != newDate.Month
        || currentDateTime.Day != newDate.Day)
      {
        // Keeps hour, minute, second and millisecond from the current value, e.g. a time of
        // 14:30:05 stays 14:30:05 on the newly picked day, and marks the result as local time.
        SelectedDateTime = new DateTime(
          newDate.Year,
          newDate.Month,
          newDate.Day,
          currentDateTime.Hour,
          currentDateTime.Minute,
          currentDateTime.Second,
          currentDateTime.Millisecond,
          DateTimeKind.Local);
      }
    }

    public DateTime SelectedDateTime
    {
      get => (DateTime)GetValue(SelectedDateTimeProperty);
      set => SetValue(SelectedDateTimeProperty, value);
    }

    private static void OnSelectedDateTimeChanged_(DependencyObject obj,
      DependencyPropertyChangedEventArgs args)
    {
      DatePicker datePicker = (DatePicker)obj;
      DateTime newDateTime = (DateTime)args.NewValue;
      if (datePicker.SelectedDate == null)
      {
        // With no date selected yet, any new value is copied into SelectedDate, including its time
        // part.
        datePicker.SelectedDate = newDateTime;
      }
      else
      {
        DateTime currentDate = datePicker.SelectedDate.Value;
        if (currentDate.Year != newDateTime.Year
          || currentDate.Month != newDateTime.Month
          || currentDate.Day != newDateTime.Day)
        {
          datePicker.SelectedDate = newDateTime;
        }
      }
    }
  }
}
