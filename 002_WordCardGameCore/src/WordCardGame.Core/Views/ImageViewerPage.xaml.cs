/*
 * Shows the view model's content and lets the user zoom it with toolbar buttons or a double tap,
 * then pan it while enlarged. Each zoom moves Content.Scale by a fixed step, capped at the upper
 * limit; a scale below the minimum, or a size change, resets scale and translation instead. Pan
 * events go through a delegate chosen once per platform, and both variants clamp the translation
 * when the gesture completes.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using WordCardGame.Core.ViewModels;

namespace WordCardGame.Core.Views
{
	[SuppressMessage("ReSharper", "RedundantExtendsListEntry")]
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ImageViewerPage : ContentPage
	{
		private readonly ImageViewerViewModel _viewModel;
		private const double minScale = 1.0;
		private const double maxScale = 3.0;
		private const double scaleStep = 0.25;

		/// <summary>
		/// Translation kept at the end of the last iOS pan, used as the base for the next one.
		/// </summary>
		private double _x;
		private double _y;

		private Action<object, PanUpdatedEventArgs> _panUpdated;

		public ImageViewerPage(ImageViewerViewModel viewModel)
		{
			InitializeComponent();
			_viewModel = viewModel;
			BindingContext = _viewModel;
		    InitPanUpdatedHandler();
		}

		/// <summary>
		/// The parameter shadows the constant. At scale 1.0, zooming out gives 0.75, which is below
		/// the minimum, so the view is reset; at 2.75, a double tap gives 3.25, which is capped to
		/// 3.0.
		/// </summary>
		private async void Zoom(double scaleStep)
		{
			var newScale = Content.Scale + scaleStep;
			if (newScale < minScale)
			{
				RestoreScaleValues();
			}
			else
			{
				if (newScale > maxScale)
					newScale = maxScale;

				// Centring the anchor makes the content grow and shrink around its middle.
				Content.AnchorX = Content.AnchorY = 0.5;
				await Content.ScaleTo(newScale, 250, Easing.CubicInOut);
			}
		}

		private void RestoreScaleValues()
		{
			Content.ScaleTo(1.0, 250, Easing.CubicInOut);
			Content.TranslateTo(0.5, 0.5, 250, Easing.CubicInOut);
			Content.TranslationX = .5;
			Content.TranslationY = .5;
			Content.AnchorX = 0.5;
			Content.AnchorY = 0.5;
		}

		protected override void OnSizeAllocated(double width, double height)
		{
			RestoreScaleValues();
			base.OnSizeAllocated(width, height);
		}

		private void ZoomInToolBarItemOnClicked(object sender, EventArgs e)
		{
			Zoom(scaleStep);
		}

		private void ZoomOutToolBarItemOnClicked(object sender, EventArgs e)
		{
			Zoom(-scaleStep);
		}

        private void InitPanUpdatedHandler()
        {
            // The platform is checked once here, so each pan event only invokes the stored
            // delegate.
            _panUpdated = Device.RuntimePlatform == Device.Android
                ? (Action<object, PanUpdatedEventArgs>)ContentViewOnPanUpdatedAndroid
                : ContentViewOnPanUpdatedIos;
        }

		private void ContentViewOnPanUpdated(object sender, PanUpdatedEventArgs e)
		{
			_panUpdated(sender, e);
		}

        private void ContentViewOnPanUpdatedAndroid(object sender, PanUpdatedEventArgs e)
		{
			switch (e.StatusType)
			{
				case GestureStatus.Running:
				    // TotalX and TotalY are measured from the gesture's start, and each update
				    // adds them, scaled by the zoom, onto the current translation.
				    Content.TranslationX += e.TotalX * Content.Scale;
				    Content.TranslationY += e.TotalY * Content.Scale;
				    break;
				case GestureStatus.Completed:
				    // With width 400 at scale 2, the limit is (800 - 400) / 2 = 200, so
				    // TranslationX ends within -200 to 200; at scale 1 it becomes 0.
				    var maxXOffset = Math.Abs((Content.Scale * Content.Width - Content.Width) / 2);
				    Content.TranslationX = Math.Max(Math.Min(maxXOffset, Content.TranslationX), -maxXOffset);

				    var maxYOffset = Math.Abs((Content.Scale * Content.Height - Content.Height) / 2);
				    Content.TranslationY = Math.Max(Math.Min(maxYOffset, Content.TranslationY), -maxYOffset);
			        break;
			}
		}

        private void ContentViewOnPanUpdatedIos(object sender, PanUpdatedEventArgs e)
        {
            switch (e.StatusType)
            {
                case GestureStatus.Running:
                    // Unlike the Android handler, the position is recomputed from the stored
                    // offset, so repeated updates do not accumulate.
                    Content.TranslationX = _x + e.TotalX * Content.Scale;
                    Content.TranslationY = _y + e.TotalY * Content.Scale;
                    break;
                case GestureStatus.Completed:
                    var maxXOffset = Math.Abs((Content.Scale * Content.Width - Content.Width) / 2);
                    _x = Content.TranslationX = Math.Max(Math.Min(maxXOffset, Content.TranslationX), -maxXOffset);

                    var maxYOffset = Math.Abs((Content.Scale * Content.Height - Content.Height) / 2);
                    _y = Content.TranslationY = Math.Max(Math.Min(maxYOffset, Content.TranslationY), -maxYOffset);
                    break;
            }
        }

		private void ContentViewOnDoubleTapped(object sender, EventArgs e)
		{
			// A double tap zooms in by two steps, that is 0.5.
			Zoom(scaleStep * 2);
		}
	}


}
