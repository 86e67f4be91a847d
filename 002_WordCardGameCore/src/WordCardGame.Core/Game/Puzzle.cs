/*
 * Cuts one image into a grid of tiles, scrambles them by random sliding moves of a single empty
 * tile, and detects when they are back in order. InitItems loads the image and builds one
 * PuzzleItemViewModel per cell with its source rectangle. It marks the last tile as empty and
 * shuffles before publishing Items; HandleClick and IsCompleted then work on that collection, and
 * ClearItems releases it. The shuffle and player clicks share GetNeighborhood and Swap, so both
 * only ever make legal slides.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using SkiaSharp;
using WordCardGame.Core.Services;
using WordCardGame.Core.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Size = Xamarin.Forms.Size;

namespace WordCardGame.Core.Game
{
  public class Puzzle
  {
    /// <summary>
    /// Width is the number of columns and Height the number of rows; tile positions are row-major,
    /// so a tile's position is row * Width + column.
    /// </summary>
    private System.Drawing.Size _matrixSize;
    private Size _puzzleSize;
    private Size _itemSize;
    private string _imageSource;
    private readonly IImageProvider _imageProvider = DependencyService.Get<IImageProvider>();

    public Puzzle(string imageSource, System.Drawing.Size matrixSize, Size puzzleSize, Size itemSize)
    {
      _imageSource = imageSource;
      _matrixSize = matrixSize;
      _puzzleSize = puzzleSize;
      _itemSize = itemSize;
    }

    public Size Size => _puzzleSize;
    public ObservableCollection<PuzzleItemViewModel> Items { get; set; }

    public void HandleClick(PuzzleItemViewModel item)
    {
      // A click moves a tile only when it sits next to the empty tile; clicking the empty tile
      // itself or a distant tile changes nothing.
      var emptyItem = Items.First(i => i.IsEmpty);
      var neighborhood = GetNeighborhood(emptyItem, Items);
      if (neighborhood.Contains(item))
        Swap(item, emptyItem, Items);
    }

    private void MixItems(IList<PuzzleItemViewModel> items)
    {
      var random = new System.Random();
      // Each pass slides the empty tile into a random neighbour, so the scrambled order can always
      // be solved by sliding back.
      for (int i = 0; i < 150; i++)
      {
        var emptyItem = items.First(item => item.IsEmpty);
        var neighborhood = GetNeighborhood(emptyItem, items).ToList();
        var neighborIndex = random.Next(0, neighborhood.Count);
        Swap(emptyItem, neighborhood[neighborIndex], items);
      }
    }

    /// <summary>
    /// Solved when every tile's original Index matches its position, which also puts the empty tile
    /// back in the last cell.
    /// </summary>
    public bool IsCompleted()
    {
      for (int i = 0; i < Items.Count; i++)
      {
        if (Items[i].Index != i)
          return false;
      }

      return true;
    }

    private void Swap(PuzzleItemViewModel item1, PuzzleItemViewModel item2, IList<PuzzleItemViewModel> items)
    {
      var item1Index = items.IndexOf(item1);
      var item2Index = items.IndexOf(item2);
      items[item1Index] = item2;
      items[item2Index] = item1;
    }

    /// <summary>
    /// The modulo checks stop left and right neighbours wrapping across rows: with 4 columns,
    /// position 4 has no left neighbour and position 7 no right one, while position 7 still gets 3
    /// above and 11 below.
    /// </summary>
    private HashSet<PuzzleItemViewModel> GetNeighborhood(PuzzleItemViewModel item, IList<PuzzleItemViewModel> items)
    {
      var neighborhood = new HashSet<PuzzleItemViewModel>();
      var itemIndex = items.IndexOf(item);

      // левый сосед
      if (itemIndex - 1 >= 0 && (itemIndex % _matrixSize.Width != 0))
        neighborhood.Add(items[itemIndex - 1]);

      // правый сосед
      if (itemIndex + 1 < items.Count && !(itemIndex % _matrixSize.Width == _matrixSize.Width - 1))
        neighborhood.Add(items[itemIndex + 1]);

      // верхний сосед
      if (itemIndex - _matrixSize.Width >= 0)
        neighborhood.Add(items[itemIndex - _matrixSize.Width]);

      // нижний сосед
      if (itemIndex + _matrixSize.Width < items.Count)
        neighborhood.Add(items[itemIndex + _matrixSize.Width]);

      return neighborhood;
    }

    /// <summary>
    /// Requires Items to have been set by InitItems.
    /// </summary>
    public void ClearItems()
    {
      Items.ForEach(i => i.Clear());
      Items.Clear();
    }

    public void InitItems()
    {
      var image = _imageProvider.GetImage(_imageSource);
      var items = new List<PuzzleItemViewModel>(_matrixSize.Width * _matrixSize.Height);
      // With no image, Items is left as it was.
      if (image == null) return;

      // Integer division drops leftover pixels: a 403-pixel-wide image split into 4 columns gives
      // 100-pixel tiles.
      var itemWidth = image.Width / _matrixSize.Width;
      var itemHeight = image.Height / _matrixSize.Height;

      for (int i = 0; i < _matrixSize.Height; i++)
      {
        for (int j = 0; j < _matrixSize.Width; j++)
        {
          var index = i * _matrixSize.Width + j;
          var imageRect = new SKRectI(j * itemWidth, i * itemHeight, j * itemWidth + itemWidth, i * itemHeight + itemHeight);
          items.Insert(index, new PuzzleItemViewModel
          {
            ParentSource = _imageSource,
            Index = index,
            ImageRect = imageRect,
            Size = _itemSize,
          });
        }
      }

      items.Last().IsEmpty = true;
      MixItems(items);
      Items = new ObservableCollection<PuzzleItemViewModel>(items);
    }
  }
}
