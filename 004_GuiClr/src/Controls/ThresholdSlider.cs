/*
 * Slider built on ScaledSlider that marks a threshold on its range and colours its track by which
 * side of the threshold the tracking value lies. A change to ThresholdValue runs a callback that
 * flags infinite thresholds as invalid, recomputes ThresholdPercentage and picks TrackBarColor.
 * Track value updates routed through UpdateTrackValue_ redo the last two steps. The other
 * properties hold labels, images and tooltips for the two ends, for the control template to show.
 * ReverseTrackBarDirection flips both the percentage calculation and the comparison that picks the
 * colour.
 */
using GuiClr.Utils;
using System;
using System.Windows;
using System.Windows.Media;

namespace GuiClr.Controls
{
    public class ThresholdSlider : ScaledSlider
    {
        public static readonly DependencyProperty MinLabelProperty;
        public static readonly DependencyProperty MinImageTooltipProperty;
        public static readonly DependencyProperty MinImageProperty;
        public static readonly DependencyProperty MaxLabelProperty;
        public static readonly DependencyProperty MaxImageProperty;
        public static readonly DependencyProperty MaxImageTooltipProperty;
        public static readonly DependencyProperty ThresholdValueProperty;
        public static readonly DependencyProperty ThresholdPercentageProperty;
        public static readonly DependencyProperty ThresholdTextProperty;
        public static readonly DependencyProperty IsValidThresholdProperty;
        public static readonly DependencyProperty ShowThresholdProgressProperty;
        public static readonly DependencyProperty TrackBarColorProperty;
        public static readonly DependencyProperty ReverseTrackBarDirectionProperty;
        public static readonly DependencyProperty AboveThresholdColorProperty;
        public static readonly DependencyProperty BelowThresholdColorProperty;

        /// <summary>
        /// Defaults are empty labels, no images, a threshold of 0 that counts as valid, and
        /// progress shown. All three colours default to transparent, so the track stays transparent
        /// until both threshold colours are set.
        /// </summary>
        static ThresholdSlider()
        {
            MinLabelProperty = DependencyProperty.Register(nameof(MinLabel), typeof(string), typeof(ThresholdSlider), new UIPropertyMetadata(""));

            MinImageTooltipProperty = DependencyProperty.Register(nameof(MinImageTooltip), typeof(string), typeof(ThresholdSlider), new UIPropertyMetadata(""));

            MinImageProperty = DependencyProperty.Register(nameof(MinImage), typeof(ImageSource), typeof(ThresholdSlider), new UIPropertyMetadata(null));

            MaxLabelProperty = DependencyProperty.Register(nameof(MaxLabel), typeof(string), typeof(ThresholdSlider), new UIPropertyMetadata(""));

            MaxImageProperty = DependencyProperty.Register(nameof(MaxImage), typeof(ImageSource), typeof(ThresholdSlider), new UIPropertyMetadata(null));

            MaxImageTooltipProperty = DependencyProperty.Register(nameof(MaxImageTooltip), typeof(string), typeof(ThresholdSlider), new UIPropertyMetadata(""));

            // This is the only property with a change callback. Changing ReverseTrackBarDirection
            // or either threshold colour does not refresh ThresholdPercentage or TrackBarColor
            // from here; they catch up on the next threshold or track value update.
            ThresholdValueProperty = DependencyProperty.Register(nameof(ThresholdValue), typeof(double), typeof(ThresholdSlider), new UIPropertyMetadata((double)0,
                new PropertyChangedCallback((DependencyObject o, DependencyPropertyChangedEventArgs args) =>
                {
                    ThresholdSlider ts = o as ThresholdSlider;
                    double newThreshold = (double)args.NewValue;

                    if (ts != null)
                    {
                        // Either infinity marks the threshold invalid, but the value is still used
                        // below. Unless Minimum equals Maximum, an infinite threshold gives an
                        // infinite ThresholdPercentage.
                        ts.IsValidThreshold = !(double.IsNegativeInfinity(newThreshold) || double.IsPositiveInfinity(newThreshold));
                        ts.UpdateThresholdPercentage_(newThreshold);
                        ts.UpdateTrackColor_();
                    }
                })));

            ThresholdPercentageProperty = DependencyProperty.Register(nameof(ThresholdPercentage), typeof(double), typeof(ThresholdSlider), new UIPropertyMetadata((double)0));

            ThresholdTextProperty = DependencyProperty.Register(nameof(ThresholdText), typeof(string), typeof(ThresholdSlider), new UIPropertyMetadata(null));

            IsValidThresholdProperty = DependencyProperty.Register(nameof(IsValidThreshold), typeof(bool), typeof(ThresholdSlider), new UIPropertyMetadata(true));

            ShowThresholdProgressProperty = DependencyProperty.Register(nameof(ShowThresholdProgress), typeof(bool), typeof(ThresholdSlider), new UIPropertyMetadata(true));

            TrackBarColorProperty = DependencyProperty.Register(nameof(TrackBarColor), typeof(Color), typeof(ThresholdSlider), new UIPropertyMetadata(Colors.Transparent));

            ReverseTrackBarDirectionProperty = DependencyProperty.Register(nameof(ReverseTrackBarDirection), typeof(bool), typeof(ThresholdSlider), new UIPropertyMetadata(false));

            AboveThresholdColorProperty = DependencyProperty.Register(nameof(AboveThresholdColor), typeof(Color), typeof(ThresholdSlider), new UIPropertyMetadata(Colors.Transparent));

            BelowThresholdColorProperty = DependencyProperty.Register(nameof(BelowThresholdColor), typeof(Color), typeof(ThresholdSlider), new UIPropertyMetadata(Colors.Transparent));

            // Points the default style lookup at this type, so a style keyed to ThresholdSlider
            // supplies its template instead of the base slider's.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(ThresholdSlider), new FrameworkPropertyMetadata(typeof(ThresholdSlider)));
        }

        public string MinLabel
        {
            get { return (string)GetValue(MinLabelProperty); }
            set { SetValue(MinLabelProperty, value); }
        }

        public ImageSource MinImage
        {
            get { return (ImageSource)GetValue(MinImageProperty); }
            set { SetValue(MinImageProperty, value); }
        }

        public string MinImageTooltip
        {
            get { return (string)GetValue(MinImageTooltipProperty); }
            set { SetValue(MinImageTooltipProperty, value); }
        }

        public string MaxLabel
        {
            get { return (string)GetValue(MaxLabelProperty); }
            set { SetValue(MaxLabelProperty, value); }
        }

        public ImageSource MaxImage
        {
            get { return (ImageSource)GetValue(MaxImageProperty); }
            set { SetValue(MaxImageProperty, value); }
        }

        public string MaxImageTooltip
        {
            get { return (string)GetValue(MaxImageTooltipProperty); }
            set { SetValue(MaxImageTooltipProperty, value); }
        }

        public double ThresholdValue
        {
            get { return (double)GetValue(ThresholdValueProperty); }
            set { SetValue(ThresholdValueProperty, value); }
        }

        public double ThresholdPercentage
        {
            get { return (double)GetValue(ThresholdPercentageProperty); }
            private set { SetValue(ThresholdPercentageProperty, value); }
        }

        public string ThresholdText
        {
            get { return (string)GetValue(ThresholdTextProperty); }
            set { SetValue(ThresholdTextProperty, value); }
        }

        /// <summary>
        /// Protected setter. The ThresholdValue callback sets this to false for positive or
        /// negative infinity and to true for any other value.
        /// </summary>
        public bool IsValidThreshold
        {
            get { return (bool)GetValue(IsValidThresholdProperty); }
            protected set { SetValue(IsValidThresholdProperty, value); }
        }

        public bool ShowThresholdProgress
        {
            get { return (bool)GetValue(ShowThresholdProgressProperty); }
            set { SetValue(ShowThresholdProgressProperty, value); }
        }

        /// <summary>
        /// Private setter, written by UpdateTrackColor_. It copies AboveThresholdColor or
        /// BelowThresholdColor as they are at that moment.
        /// </summary>
        public Color TrackBarColor
        {
            get { return (Color)GetValue(TrackBarColorProperty); }
            private set { SetValue(TrackBarColorProperty, value); }
        }

        public bool ReverseTrackBarDirection
        {
            get { return (bool)GetValue(ReverseTrackBarDirectionProperty); }
            set { SetValue(ReverseTrackBarDirectionProperty, value); }
        }

        public Color AboveThresholdColor
        {
            get { return (Color)GetValue(AboveThresholdColorProperty); }
            set { SetValue(AboveThresholdColorProperty, value); }
        }

        public Color BelowThresholdColor
        {
            get { return (Color)GetValue(BelowThresholdColorProperty); }
            set { SetValue(BelowThresholdColorProperty, value); }
        }

        /// <summary>
        /// Passes the incoming value through NumericOps.Clip with Minimum and Maximum before the
        /// base handles it. It then recomputes the percentage from the unchanged ThresholdValue and
        /// picks the colour against TrackingValue as it stands after the base call.
        /// </summary>
        protected override void UpdateTrackValue_(double value)
        {
            base.UpdateTrackValue_(NumericOps.Clip(value, Minimum, Maximum));
            UpdateThresholdPercentage_(ThresholdValue);
            UpdateTrackColor_();
        }

        protected void UpdateTrackColor_()
        {
            if (IsThresholdPassed_())
                TrackBarColor = AboveThresholdColor;
            else
                TrackBarColor = BelowThresholdColor;
        }

        /// <summary>
        /// Without reversal, the threshold counts as passed while TrackingValue is at or below it:
        /// with a threshold of 50, tracking values 40 and 50 pass and 60 does not. With reversal it
        /// is passed while TrackingValue is at or above it. Equality passes in both directions.
        /// </summary>
        private bool IsThresholdPassed_()
        {
            if (ReverseTrackBarDirection)
                return ThresholdValue <= TrackingValue;
            return ThresholdValue >= TrackingValue;
        }

        /// <summary>
        /// Gives the threshold as a fraction of the span, measured from Minimum, or from Maximum
        /// when reversed. With Minimum 0, Maximum 200 and threshold 50, the result is 0.25, or (200
        /// - 50) / 200 = 0.75 reversed. A zero span gives 0 rather than dividing by zero. The
        /// threshold is not clipped, so one outside the range gives a result below 0 or above 1.
        /// </summary>
        private void UpdateThresholdPercentage_(double threshold)
        {
            double magnitude = Math.Abs(Maximum - Minimum);
            ThresholdPercentage = magnitude == 0 ? 0 : (ReverseTrackBarDirection ?
                (Maximum - threshold) / magnitude :
                (threshold - Minimum) / magnitude);
        }
    }
}
