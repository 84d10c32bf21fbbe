/*
 * Renders a small tag markup into the Inlines of a TextBlock or Paragraph. Any change to the
 * markup, brushes, image style or hyperlink command reruns a FormattedTextProcessor built from the
 * element's current values. The processor splits the string into plain runs and tag sections. Each
 * tag pair becomes a Bold, Italic, Underline, colored Span or Hyperlink around the recursively
 * converted inner text, and the self-closing br and image tags become a LineBreak or a styled
 * Image. Unknown and unmatched tags stay as plain text. Existing inlines are cleared only when the
 * element is a TextBlock or Paragraph and HasValue accepts the markup.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

using Ardalis.GuardClauses;
using IxvaTro.Common.Extensions;

namespace GuiClr.Behaviours;

public static class TextBlockHelper {
	#region DependencyProperties

	/// <summary>
	/// All five properties share ForceRefreshEvent, so changing any one re-renders from all current
	/// values; setting the brush after the text renders twice.
	/// </summary>
	public static readonly DependencyProperty FormattedTextProperty =
		DependencyProperty.RegisterAttached(
			"FormattedText",
			typeof(String),
			typeof(TextBlockHelper),
			new UIPropertyMetadata(string.Empty, ForceRefreshEvent));



	public static readonly DependencyProperty ColorTextBrushProperty =
		DependencyProperty.RegisterAttached(
			"ColorTextBrush",
			typeof(Brush),
			typeof(TextBlockHelper),
			new FrameworkPropertyMetadata(ForceRefreshEvent));



	public static readonly DependencyProperty ColorTextBrush2Property =
		DependencyProperty.RegisterAttached(
			"ColorTextBrush2",
			typeof(Brush),
			typeof(TextBlockHelper),
			new FrameworkPropertyMetadata(ForceRefreshEvent));



	public static readonly DependencyProperty ImageStyleProperty =
		DependencyProperty.RegisterAttached(
			"ImageStyle",
			typeof(Style),
			typeof(TextBlockHelper),
			new FrameworkPropertyMetadata(ForceRefreshEvent));



	public static readonly DependencyProperty HyperlinkCommandProperty =
		DependencyProperty.RegisterAttached(
			"HyperlinkCommand",
			typeof(ICommand),
			typeof(TextBlockHelper),
			new FrameworkPropertyMetadata(ForceRefreshEvent));

	#endregion DependencyProperties

	#region Public methods

	public static String GetFormattedText(DependencyObject obj) {
	  // Guard.Against.Null throws for a null obj, unlike the null-tolerant accessors in
	  // DialogBehaviours.
	  Guard.Against.Null(obj, nameof(obj));
		return (String)obj.GetValue(FormattedTextProperty);
	}



	public static void SetFormattedText(DependencyObject obj, String value) {
	  Guard.Against.Null(obj, nameof(obj));
		obj.SetValue(FormattedTextProperty, value);
	}



	public static Brush GetColorTextBrush(DependencyObject obj) {
	  Guard.Against.Null(obj, nameof(obj));
		return (Brush)obj.GetValue(ColorTextBrushProperty);
	}



	public static void SetColorTextBrush(DependencyObject obj, Brush value) {
	  Guard.Against.Null(obj, nameof(obj));
		obj.SetValue(ColorTextBrushProperty, value);
	}



	public static Brush GetColorTextBrush2(DependencyObject obj) {
	  Guard.Against.Null(obj, nameof(obj));
		return (Brush)obj.GetValue(ColorTextBrush2Property);
	}



	public static void SetColorTextBrush2(DependencyObject obj, Brush value) {
	  Guard.Against.Null(obj, nameof(obj));
		obj.SetValue(ColorTextBrush2Property, value);
	}



	public static Style GetImageStyle(DependencyObject obj) {
	  Guard.Against.Null(obj, nameof(obj));
		return (Style)obj.GetValue(ImageStyleProperty);
	}



	public static void SetImageStyle(DependencyObject obj, Style value) {
	  Guard.Against.Null(obj, nameof(obj));
		obj.SetValue(ImageStyleProperty, value);
	}



	public static ICommand GetHyperlinkCommand(DependencyObject obj) {
	  Guard.Against.Null(obj, nameof(obj));
		return (ICommand)obj.GetValue(HyperlinkCommandProperty);
	}



	public static void SetHyperlinkCommand(DependencyObject obj, ICommand value) {
	  Guard.Against.Null(obj, nameof(obj));
		obj.SetValue(HyperlinkCommandProperty, value);
	}

	#endregion Public methods

	#region Event methods

	private static void ForceRefreshEvent
			(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
		Refresh(sender);
	}

	#endregion Event methods

	#region Protected/Private methods

	private static void Refresh(DependencyObject sender) {
	  // A new processor per change snapshots all five property values in its constructor.
	  var lexer = new FormattedTextProcessor(sender);
	  lexer.Execute();
	}

	#endregion Protected/Private methods
}

internal class FormattedTextProcessor {
	#region Construction

	public FormattedTextProcessor(DependencyObject sender) {
		this.Element = sender;
		this.FormattedText = TextBlockHelper.GetFormattedText(sender);
		this.ColorTextBrush = TextBlockHelper.GetColorTextBrush(sender);
		this.ColorTextBrush2 = TextBlockHelper.GetColorTextBrush2(sender);
		this.ImageStyle = TextBlockHelper.GetImageStyle(sender);
		this.HyperlinkCommand = TextBlockHelper.GetHyperlinkCommand(sender);
	}

	#endregion Construction

	#region Properties

	private DependencyObject Element {
		get;
	}

	private String FormattedText {
		get;
	}

	private Brush ColorTextBrush {
		get;
	}

	private Brush ColorTextBrush2 {
		get;
	}

	private Style? ImageStyle {
		get;
	}

	private ICommand? HyperlinkCommand {
		get;
	}

	#endregion Properties

	#region Call methods

	internal void Execute() {
		// TextBlock is tried first, then Paragraph; for any other element the call does nothing.
		var inlines = (this.Element as TextBlock)?.Inlines;
		if (inlines == null)
			inlines = (this.Element as Paragraph)?.Inlines;

		if (inlines != null && this.FormattedText.HasValue()) {
			inlines.Clear();
			inlines.Add(Traverse(this.FormattedText));
		}
	}

	#endregion Call methods

	#region Implementation

	private Inline Traverse(String? value) {
		// A single section is either one whole tag pair or plain text. Several sections, or none
		// for a null or empty value, are wrapped in a Span and each converted recursively. For
		// example, "<b>Hi</b> there" gives a Span holding Bold(Run "Hi") and Run " there".
		var tokens = SplitIntoSections(value);
		if (tokens.Length.Equals(1)) {
			String? token;
			if (GetTokenInfo(tokens[0], out token, out var startIndex, out var endIndex)) {
				if (token != null) {
					var tokenLength = token.Length;
					// A single tagged section starts with its opening tag and ends with the
					// matching closing tag, which is one character longer. For "<b>Hi</b>",
					// Substring(3, 9 - 1 - 6) gives "Hi". A self-closing tag spans exactly its own
					// length and yields null, and Traverse(null) yields an empty Span.
					var str = tokenLength.Equals(endIndex - startIndex)
						? null
						: tokens[0].Substring(tokenLength, tokens[0].Length - 1 - tokenLength * 2);

					// Only the switch ignores case. GetTokenInfo pairs tags by ordinal comparison,
					// so "<B>x</b>" is not a pair and stays plain text.
					var band = token.ToLower(System.Globalization.CultureInfo.InvariantCulture);
					switch (band) {
						case "<b>" or "<bold>":
							return new Bold(Traverse(str));
						case "<i>" or "<italic>":
							return new Italic(Traverse(str));
						case "<u>" or "<underline>":
							return new Underline(Traverse(str));
						case "<br />" or "<br/>":
							return new LineBreak();
						case "<color>":
							return new Span(Traverse(str)) { Foreground = this.ColorTextBrush };
						case "<color2>":
							// color2 falls back to the first brush when the second is unset.
							var span = new Span(Traverse(str)) {
								Foreground = this.ColorTextBrush2 ?? this.ColorTextBrush
							};
							return span;
						case "<image />" or "<image/>":
							return new InlineUIContainer(new Image() { Style = this.ImageStyle });
						case "<hyperlink>":
							return new Hyperlink(Traverse(str)) { Command = this.HyperlinkCommand };
						default:
							// A matched but unknown tag pair is kept as plain text, tags included.
							return new Run(tokens[0]);
					}
				}
			}
			return new Run(tokens[0]);
		}

		var retSpan = new Span();
		foreach (var token in tokens)
			retSpan.Inlines.Add(Traverse(token));

		return retSpan;
	}

	private static bool GetTokenInfo(
				 string value,
				 out string? token,
				 out int startIndex,
				 out int endIndex
		) {
		token = null;
		endIndex = -1;
		// Only the first '<' and the first '>' are used, so for "a<bold>b</bold>" the token is
		// "<bold>".
		startIndex = value.IndexOf("<", StringComparison.Ordinal);
		var endSymbolIndex = value.IndexOf(">", StringComparison.Ordinal);

		if (startIndex < 0)
			return false;
		if (endSymbolIndex < 0)
			return false;
		// A '>' before the first '<' means no tag is reported, even if a valid tag follows later.
		if (startIndex > endSymbolIndex)
			return false;

		token = value[startIndex..(endSymbolIndex + 1)];
		if (token.EndsWith("/>", StringComparison.Ordinal)) {
			endIndex = startIndex + token.Length;
			return true;
		}
		else {
			// The closing tag is built by inserting '/' after '<', e.g. "<color>" becomes
			// "</color>".
			var endToken = token.Insert(1, "/");
			var openCount = 0;

			var validIndex = 0;
			// Tracks nesting of the same tag: an opening before the next closing raises the depth,
			// a closing lowers it, and the pair ends when the depth is back to zero. In
			// "<b>a<b>c</b></b>", openings at 0 and 4 take the depth to 2, and closings at 8 and
			// 12 bring it back to 0 with endIndex 16.
			while (true) {
				var tokenIndex = value.IndexOf(token, validIndex, StringComparison.Ordinal);
				var endTokenIndex = value.IndexOf(endToken, validIndex, StringComparison.Ordinal);

				if ((tokenIndex >= 0) && (tokenIndex < endTokenIndex)) {
					// Nested with itself, eg <bold>aa<bold>bbb</bold>
					openCount++;
					validIndex = tokenIndex + token.Length;
				}
				else if ((endTokenIndex >= 0) && (openCount > 0)) {
					openCount--;
					validIndex = endTokenIndex + endToken.Length;
				}
				else {
					// A closing tag is missing for the open depth, so the tag is treated as
					// unmatched.
					return false;
				}

				if (openCount <= 0)
					break;
			}
			endIndex = validIndex;
			return true;
		}
	}

	private static String[] SplitIntoSections(String? value) {
		var tokens = new System.Collections.Generic.List<String>();
		while (!string.IsNullOrEmpty(value)) {
			if (GetTokenInfo(value, out var token, out var startIndex, out var endIndex)) {
				// Plain text before the tag becomes its own section.
				if (startIndex > 0)
					tokens.Add(value[..startIndex]);
				tokens.Add(value[startIndex..endIndex]);
				// Continues on the remainder, so "a<b>x</b>b" splits into "a", "<b>x</b>" and "b".
				value = value[endIndex..];
			}
			else {
				// Once the next tag is unmatched, the whole remainder is one plain section, even
				// if it holds later valid pairs; "<i>x<b>y</b>" stays a single section.
				tokens.Add(value);
				value = null;
			}
		}
		return [.. tokens];
	}
	#endregion Implementation
}
