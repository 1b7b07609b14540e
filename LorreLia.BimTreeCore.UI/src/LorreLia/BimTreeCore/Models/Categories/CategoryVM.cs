/*
 * Wraps a Revit Category for binding. Selection is broadcast through the event aggregator, and the
 * name and BuiltInCategory are derived from the category id. The element count is computed lazily
 * on a background task, and equality follows the category id.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using Autodesk.Revit.DB;
using LorreLia.BimCore.Events;
using LorreLia.BimCore.Services.ElementProviders;
using LorreLia.Common.ValueProviders.Interfaces;
using LorreLia.Wpf.Extensions.Base;
using LorreLia.Utilities.Extensions;
using Prism.Events;
using System.Linq;

namespace LorreLia.BimTreeCore.Models.Categories;

public class CategoryVM : BindableBase, IEquatable<CategoryVM>, ISelectedItemVM
{
  private IEventAggregator _eventAggregator;
  private Category _cat;
  private bool _isSelected;
  private bool _countIsValid;

  public string GUID { set; get; }

  public System.Windows.Threading.Dispatcher ParentDispatcher { get; set; }

  public IEventAggregator EventAggregator
  {
    get => _eventAggregator;
    set => _eventAggregator = value;
  }

  public Category Cat
  {
    get => _cat;
    set => _cat = value;
  }

  public bool IsSelected
  {
    get => _isSelected;
    set
    {
      // Both events fire on every set, even when the value is unchanged. The ElementId event fires
      // only on selection, and carries InvalidElementId when no category is set.
      SetProperty(ref _isSelected, value);
      _eventAggregator?.GetEvent<SelectionChangedEvent<bool>>().Publish(value);
      if (value)
        _eventAggregator?.GetEvent<SelectionChangedEvent<ElementId>>().Publish(_cat?.Id ?? ElementId.InvalidElementId);
    }
  }

  public string Name
  {
    get
    {
      // A failed lookup yields an empty name.
      try { return LabelUtils.GetLabelFor(BiC); }
      catch (Exception ex) { }
      return "";
    }
  }

  public BuiltInCategory BiC => _cat == null ? BuiltInCategory.INVALID : (BuiltInCategory)_cat.Id.IntOrLong();

  public IIBimElementsByCategoriesProvider ElementsByCategoriesProvider { get; set; }

  public bool CountIsValid
  {
    get => _countIsValid;
    set => SetProperty(ref _countIsValid, value);
  }

  public int ElementsCount
  {
    get
    {
      // -1 means "not yet counted": the first read starts the background count and still returns
      // -1. The real count arrives later through the PropertyChanged raised at the end of
      // CountCategoryElements.
      if (_elementsCount == -1)
        CountCategoryElements();
      return _elementsCount;
    }
    set => SetProperty(ref _elementsCount, value);
  }

  private async void CountCategoryElements()
  {
    try
    {
      await Task.Run(() =>
      {
        _elementsCount = ElementsByCategoriesProvider?.Provide([_cat == null ? BuiltInCategory.INVALID : (BuiltInCategory)_cat.Id.IntOrLong()])
          ?.Count() ?? 0;
      });
      CountIsValid = true;
    }
    catch (Exception)
    {
      _elementsCount = 0;
    }
    // Raised on success or failure so bindings re-read the count. A failed count reads 0 and
    // leaves CountIsValid unchanged.
    OnPropertyChanged(nameof(ElementsCount));
  }

  private int _elementsCount = -1;

  #region Evals

  public override bool Equals(object obj) => Equals(obj as CategoryVM);

  public bool Equals(CategoryVM other) => other != null && Cat?.Id == other.Cat?.Id;

  public override int GetHashCode() => Cat?.Id.GetHashCode() ?? 0;

  #endregion
}
