/*
 * A TextBox that rejects typed or pasted text unless the whole resulting text still parses as a
 * number in the current culture. AllowDecimal chooses between a double and an int parse, and
 * AllowNegative permits a leading sign. Typed text and pasted text both go through CanAddText_,
 * which builds the text as it would look after the edit. Spaces are blocked at key level. Deleting
 * text is never checked, so the box can be left empty.
 */
using System.Globalization;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Ardalis.GuardClauses;

namespace GuiClr.Controls;

public class NumericTextBox : TextBox
{
    public NumericTextBox()
    {
        // Pasting does not go through OnPreviewTextInput, so it needs its own check.
        DataObject.AddPastingHandler(this, OnPaste_);
    }

    // Using a DependencyProperty as the backing store for AllowDecimal.  This enables animation, styling, binding, etc...
    public static readonly DependencyProperty AllowDecimalProperty =
        DependencyProperty.Register("AllowDecimal", typeof(bool), typeof(NumericTextBox),
            new FrameworkPropertyMetadata(true));

    public bool AllowDecimal
    {
        get => (bool)GetValue(AllowDecimalProperty);
        set => SetValue(AllowDecimalProperty, value);
    }

    // Using a DependencyProperty as the backing store for AllowNegative.  This enables animation, styling, binding, etc...
    public static readonly DependencyProperty AllowNegativeProperty =
        DependencyProperty.Register("AllowNegative", typeof(bool), typeof(NumericTextBox),
            new FrameworkPropertyMetadata(true));

    public bool AllowNegative
    {
        get => (bool)GetValue(AllowNegativeProperty);
        set => SetValue(AllowNegativeProperty, value);
    }

    // Using a DependencyProperty as the backing store for CornerRadius.  This enables animation, styling, binding, etc...
    public static readonly DependencyProperty CornerRadiusProperty =
        DependencyProperty.Register("CornerRadius", typeof(CornerRadius), typeof(NumericTextBox),
            new UIPropertyMetadata(new CornerRadius(3)));

    public CornerRadius CornerRadius
    {
        get => (CornerRadius)GetValue(CornerRadiusProperty);
        set => SetValue(CornerRadiusProperty, value);
    }

    protected override void OnPreviewKeyDown(KeyEventArgs e)
    {
        Guard.Against.Null(e);
        // Space is stopped at key level, before any text input, so it is never inserted.
        if (e.Key == Key.Space)
        {
            e.Handled = true;
        }

        base.OnPreviewKeyDown(e);
    }

    protected override void OnPreviewTextInput(TextCompositionEventArgs e)
    {
        Guard.Against.Null(e);
        e.Handled = !CanAddText_(e.Text);
    }

    private void OnPaste_(object sender, DataObjectPastingEventArgs e)
    {
        // The paste is cancelled if the data is not a string, is empty, or would make the text
        // invalid.
        if (e.SourceDataObject.GetData(e.FormatToApply) is not string strText || strText.Length == 0 || !CanAddText_(strText))
        {
            e.CancelCommand();
        }
    }

    private bool CanAddText_(string text)
    {
        // Builds the candidate text by replacing the selection with the new text. For example,
        // Text "1234", caret at 1 and selection length 2, with "9" typed, gives "194".
        var b = new StringBuilder(Text);
        b.Remove(CaretIndex, SelectionLength);
        b.Insert(CaretIndex, text);

        // A sign can only lead, and thousands separators and exponents are never accepted. A lone
        // "-" fails both parses, so typing a minus into an empty box is rejected even when
        // AllowNegative is true.
        var style = AllowNegative ? NumberStyles.AllowLeadingSign : NumberStyles.None;
        if (AllowDecimal)
        {
            return double.TryParse(b.ToString(), style | NumberStyles.AllowDecimalPoint,
                NumberFormatInfo.CurrentInfo, out _);
        }

        return int.TryParse(b.ToString(), style,
            NumberFormatInfo.CurrentInfo, out _);
    }
}
