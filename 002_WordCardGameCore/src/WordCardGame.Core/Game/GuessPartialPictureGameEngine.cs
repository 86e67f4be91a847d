/*
 * Runs the picture-guessing game, in which a 4×3 grid hides all but a few cells of the word's
 * picture. InitStep opens three random cells for each step and keeps them in a set looked up by
 * that step. ShowPicture paints every closed cell gray over the provider's picture and stores the
 * result as a PNG in the correct option's image. Help opens one more random cell and redraws.
 * HandleStep redraws once the base engine marks the step answered, and that redraw covers nothing.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SkiaSharp;
using WordCardGame.Core.Models;
using WordCardGame.Core.Services;
using WordCardGame.Core.ViewModels;
using Xamarin.Forms;

namespace WordCardGame.Core.Game
{
  /// <summary>Open picture: a few parts of the picture show; tap its word; +3 / -3; Help opens one more part for 1 score.</summary>
  public class GuessPartialPictureGameEngine : GuessOptionGameEngine, IGameHelper
  {
    public const int Columns = 4;
    public const int Rows = 3;
    private const int OpenPartsAtStart = 3;

    private readonly IImageProvider _imageProvider = DependencyService.Get<IImageProvider>();
    private readonly Dictionary<BaseStepViewModel, HashSet<int>> _openParts = new Dictionary<BaseStepViewModel, HashSet<int>>();

    public GuessPartialPictureGameEngine(Category category, int stepsCount = -1) : base(category, stepsCount, 3)
    {
    }

    public override void HandleStep(object selectedItem)
    {
      // Read before the base call so that the picture is redrawn only by the tap that answers the
      // step, not by later taps.
      var wasAnswered = CurrentStep.IsAnswered;
      base.HandleStep(selectedItem);
      if (!wasAnswered && CurrentStep.IsAnswered)
        ShowPicture(CurrentStep);
    }

    public void Help(BaseStepViewModel currentStep)
    {
      var openParts = _openParts[currentStep];
      // These are the indices 0 to 11 not yet open. Once all twelve are open the list is empty,
      // and Help returns without charging any score.
      var closedParts = Enumerable.Range(0, Columns * Rows).Where(i => !openParts.Contains(i)).ToList();
      if (currentStep.IsAnswered || closedParts.Count == 0) return;

      openParts.Add(closedParts[Random.Next(closedParts.Count)]);
      PayForHelp();
      ShowPicture(currentStep);
    }

    protected override void InitStep(GuessStepViewModel step)
    {
      var parts = Enumerable.Range(0, Columns * Rows).ToList();
      MixItems(parts);
      _openParts[step] = new HashSet<int>(parts.Take(OpenPartsAtStart));
    }

    protected override void OnStepShown(GuessStepViewModel step)
    {
      if (step.CorrectOption.OptionImageSource == null)
        ShowPicture(step);
    }

    /// <summary>The word's picture with its closed parts covered; the whole picture once answered.</summary>
    private void ShowPicture(BaseStepViewModel step)
    {
      using (var picture = _imageProvider.GetImage(step.CorrectOption.Word.ImageUrl))
      using (var canvas = new SKCanvas(picture))
      using (var cover = new SKPaint { Color = SKColors.Gray })
      {
        var width = picture.Width / Columns;
        var height = picture.Height / Rows;
        // The answered check sits in the loop condition, so an answered step gets no gray cells.
        // Cell i lies at column i % 4 and row i / 4. In a 400×300 picture each cell is 100×100, so
        // cell 6 is covered from (200, 100).
        for (int i = 0; i < Columns * Rows && !step.IsAnswered; i++)
        {
          if (!_openParts[step].Contains(i))
            canvas.DrawRect(SKRect.Create(i % Columns * width, i / Columns * height, width, height), cover);
        }

        using (var image = SKImage.FromBitmap(picture))
        using (var data = image.Encode(SKEncodedImageFormat.Png, 100))
        {
          var bytes = data.ToArray();
          step.CorrectOption.OptionImageSource = ImageSource.FromStream(() => new MemoryStream(bytes));
        }
      }
    }
  }
}
