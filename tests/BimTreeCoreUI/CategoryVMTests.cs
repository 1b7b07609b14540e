/*
 * Tests CategoryVM against the in-memory Prism aggregator and Revit document. It covers selection
 * events, the name label, a count that arrives later through PropertyChanged, and equality by
 * category id. The nested provider blocks on a gate, so a test reads the count before counting
 * ends, then opens the gate and waits for the change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using Autodesk.Revit.DB;
using LorreLia.BimCore.Events;
using LorreLia.BimCore.Services.ElementProviders;
using LorreLia.BimTreeCore.Models.Categories;
using Prism.Events;
using Xunit;

namespace LorreLia.Tests.BimTreeCoreUI
{
    public class CategoryVMTests
    {
        /// <summary>
        /// The elements of the categories asked for, as the program's caller would hand it in.
        /// </summary>
        private class ElementsByCategories : IIBimElementsByCategoriesProvider
        {
            private readonly Document _doc;

            public ElementsByCategories(Document doc) => _doc = doc;

            /// <summary>
            /// Held closed until CountInBackground sets it, so Provide cannot finish before the
            /// first ElementsCount read.
            /// </summary>
            public ManualResetEventSlim Gate { get; } = new ManualResetEventSlim();

            public List<Element> Provide(List<BuiltInCategory> categories)
            {
                Gate.Wait();
                var elements = new List<Element>();
                // A fresh collector per category, because OfCategory narrows the collector it is
                // called on; with a null document the collector's constructor throws.
                foreach (var category in categories)
                    elements.AddRange(new FilteredElementCollector(_doc).OfCategory(category));
                return elements;
            }
        }

        private static readonly Category Framing = new Category(BuiltInCategory.OST_StructuralFraming, "Structural Framing");

        [Fact]
        public void IsSelected_PublishesSelectionAndCategoryId()
        {
            var events = new EventAggregator();
            var flags = new List<bool>();
            var ids = new List<ElementId>();
            // The two events differ only in their type argument, so the aggregator keeps them
            // apart.
            events.GetEvent<SelectionChangedEvent<bool>>().Subscribe(flags.Add);
            events.GetEvent<SelectionChangedEvent<ElementId>>().Subscribe(ids.Add);
            var vm = new CategoryVM { EventAggregator = events, Cat = Framing };
            vm.IsSelected = true;
            // A second true is still published: the expected flags hold true twice, and ids holds
            // one entry fewer than flags.
            vm.IsSelected = true;
            vm.IsSelected = false;
            new CategoryVM { EventAggregator = events }.IsSelected = true;
            Assert.Equal(new[] { true, true, false, true }, flags);
            Assert.Equal(new[] { Framing.Id, Framing.Id, ElementId.InvalidElementId }, ids);
        }

        [Fact]
        public void Name_IsLabelOrEmpty()
        {
            // The label comes from the built-in category, so the name "x" given to the category is
            // not shown.
            Assert.Equal("Structural Framing", new CategoryVM { Cat = new Category(BuiltInCategory.OST_StructuralFraming, "x") }.Name);
            Assert.Equal("", new CategoryVM().Name);
        }

        [Fact]
        public void ElementsCount_ArrivesInBackground()
        {
            var doc = new Document();
            new Element(doc) { Category = Framing };
            new Element(doc) { Category = Framing };
            new Element(doc) { Category = new Category(BuiltInCategory.OST_Walls, "Walls") };
            var vm = new CategoryVM { Cat = Framing, ElementsByCategoriesProvider = new ElementsByCategories(doc) };
            // First read -1 while Provide is blocked, then 2 for the two framing elements, with
            // the wall left out.
            Assert.Equal((-1, 2, true), CountInBackground(vm));
        }

        [Fact]
        public void ElementsCount_FailedCountIsNotValid()
        {
            var vm = new CategoryVM { Cat = Framing, ElementsByCategoriesProvider = new ElementsByCategories(null) };
            // The null document makes Provide throw; the count ends at 0 and not valid, and the
            // change is still announced, or the wait would fail.
            Assert.Equal((-1, 0, false), CountInBackground(vm));
        }

        [Fact]
        public void Equality_ByCategoryId()
        {
            var a = new CategoryVM { Cat = Framing };
            var b = new CategoryVM { Cat = new Category(BuiltInCategory.OST_StructuralFraming, "Other") };
            // Equal despite different names, since only the category id counts.
            Assert.True(a.Equals((object)b));
            Assert.Equal(a.GetHashCode(), b.GetHashCode());
            Assert.False(a.Equals(new CategoryVM { Cat = new Category(BuiltInCategory.OST_Walls, "Walls") }));
            Assert.False(a.Equals(null));
        }

        /// <summary>
        /// The first read of ElementsCount, then the count and its validity once PropertyChanged
        /// reports it.
        /// </summary>
        private static (int, int, bool) CountInBackground(CategoryVM vm)
        {
            using (var changed = new ManualResetEventSlim())
            {
                // Subscribed before the first read, so a change raised as soon as the gate opens
                // is not missed.
                vm.PropertyChanged += (s, e) =>
                {
                    if (e.PropertyName == nameof(CategoryVM.ElementsCount))
                        changed.Set();
                };
                var first = vm.ElementsCount;
                ((ElementsByCategories)vm.ElementsByCategoriesProvider).Gate.Set();
                // Waits at most ten seconds, so a count that never arrives fails the test instead
                // of hanging it.
                Assert.True(changed.Wait(TimeSpan.FromSeconds(10)));
                return (first, vm.ElementsCount, vm.CountIsValid);
            }
        }
    }
}
