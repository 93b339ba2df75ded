/*
 * Tests two list helpers and a licence check. Ranking maps item indexes to display ranks while
 * items are moved, hidden, added and removed. C1RangeSelectionManager keeps a selection of int
 * items under Single, Multiple and Extended modes and reports changes through SelectionChanged.
 * Each test drives a fresh instance through a short sequence of calls and checks the order or
 * selection after each step.
 */
using System.Collections.Generic;
using System.Linq;
using C1.Util.Licensing;
using C1.WPF;
using Xunit;

public class C1WPFTests
{
    // display order as item indexes, checking that ranks and indexes map both ways
    static int[] Order(Ranking ranking)
    {
        var order = Enumerable.Range(0, ranking.RankedCount).Select(ranking.IndexFromRank).ToArray();
        for (int rank = 0; rank < order.Length; rank++)
            Assert.Equal(rank, ranking.RankFromIndex(order[rank]));
        return order;
    }

    [Fact]
    public void Ranking_MovesAndHides()
    {
        var ranking = new Ranking();
        ranking.OnReset(4);
        // After OnReset(4) the order is 0 1 2 3, and this move leaves item 0 third: 1 2 0 3.
        ranking.VirtualMove(0, 2);
        Assert.Equal(new[] { 1, 2, 0, 3 }, Order(ranking));
        ranking.VirtualMove(3, 1);
        Assert.Equal(new[] { 3, 1, 2, 0 }, Order(ranking));
        // Hiding item 1 drops it from the order and leaves three ranked items. RankFromIndex(1)
        // and IndexFromRank(3) are then both out of range and give -1.
        ranking.VirtualRemove(1);
        Assert.Equal(new[] { 3, 2, 0 }, Order(ranking));
        Assert.Equal(-1, ranking.RankFromIndex(1));
        Assert.Equal(-1, ranking.IndexFromRank(3));
    }

    [Fact]
    public void Ranking_ItemsAddedAndRemoved()
    {
        var ranking = new Ranking();
        ranking.OnReset(3);
        ranking.VirtualMove(0, 2);                  // 1 2 0
        // The arguments are the index, the number of items added and the count afterwards (3 + 2 =
        // 5). Old items 1 and 2 shift to indexes 3 and 4, giving 1 2 3 4 0.
        ranking.OnAdded(1, 2, 5);                   // new 1, 2 take the place of the old 1
        Assert.Equal(new[] { 1, 2, 3, 4, 0 }, Order(ranking));
        ranking.VirtualRemove(4);                   // hidden: an item added before it goes last
        // The hidden old item 4 shifts to index 5 and stays unranked, as RankFromIndex(5) = -1
        // shows. The new item 4 is ranked at the end.
        ranking.OnAdded(4, 1, 6);
        Assert.Equal(new[] { 1, 2, 3, 0, 4 }, Order(ranking));
        Assert.Equal(-1, ranking.RankFromIndex(5));
        // Removing indexes 0 and 1 takes them out of 1 2 3 0 4, leaving 2 3 4. Those shift down by
        // two to 0 1 2, and the hidden item moves to index 3, still unranked.
        ranking.OnRemoved(0, 2);
        Assert.Equal(new[] { 0, 1, 2 }, Order(ranking));
        Assert.Equal(-1, ranking.RankFromIndex(3));
    }

    /// <summary>
    /// Every manager built here adds to the one events list passed in, so events.Last() is the
    /// latest change from whichever manager made it.
    /// </summary>
    static C1RangeSelectionManager Manager(C1SelectionMode mode, List<SelectionChangedEventArgs<int>> events)
    {
        var manager = new C1RangeSelectionManager();
        manager.SelectionMode = mode;
        manager.SelectionChanged += (s, e) => events.Add(e);
        return manager;
    }

    [Fact]
    public void RangeSelection_SingleAndMultiple()
    {
        var events = new List<SelectionChangedEventArgs<int>>();
        var single = Manager(C1SelectionMode.Single, events);
        single.HandleSelectionChange(1, true, false, false);
        // In Single mode, selecting 3 with both modifier flags set still replaces 1, and the event
        // reports 1 as removed. The call after it passes false as the second argument and empties
        // the selection.
        single.HandleSelectionChange(3, true, true, true);
        Assert.Equal(new[] { 3 }, single.SelectedItems);
        Assert.Equal(new[] { 1 }, events.Last().RemovedItems);
        single.HandleSelectionChange(3, false, false, false);
        Assert.Empty(single.SelectedItems);
        Assert.Null(single.SelectedItem);

        var multiple = Manager(C1SelectionMode.Multiple, events);
        multiple.HandleSelectionChange(4, true, false, false);
        multiple.HandleSelectionChange(2, true, false, false);
        // Without modifiers, Multiple mode keeps adding. SelectedItems come back in ascending
        // order, while SelectedItem is the last one clicked. Once 2 is taken out, SelectedItem
        // falls back to 4.
        Assert.Equal(new[] { 2, 4 }, multiple.SelectedItems);
        Assert.Equal(2, multiple.SelectedItem);
        multiple.HandleSelectionChange(2, true, false, false);   // a click on a selected item takes it out
        Assert.Equal(new[] { 4 }, multiple.SelectedItems);
        Assert.Equal(4, multiple.SelectedItem);
    }

    [Fact]
    public void RangeSelection_Extended()
    {
        var events = new List<SelectionChangedEventArgs<int>>();
        var manager = Manager(C1SelectionMode.Extended, events);
        manager.HandleSelectionChange(2, true, false, false);
        manager.HandleSelectionChange(5, true, true, false);    // Ctrl adds
        Assert.Equal(new[] { 2, 5 }, manager.SelectedItems);
        manager.HandleSelectionChange(3, true, false, true);    // Shift: range from the anchor 5
        Assert.Equal(new[] { 3, 4, 5 }, manager.SelectedItems);
        // Items 6 and 7 join the range 3 to 5 already selected, and nothing is dropped.
        manager.HandleSelectionChange(7, true, true, true);     // Ctrl+Shift adds a range
        Assert.Equal(new[] { 3, 4, 5, 6, 7 }, manager.SelectedItems);
        manager.HandleSelectionChange(4, true, true, false);    // Ctrl takes a selected item out
        Assert.Equal(new[] { 3, 5, 6, 7 }, manager.SelectedItems);
        // A plain click replaces the whole selection.
        manager.HandleSelectionChange(0, true, false, false);
        Assert.Equal(new[] { 0 }, manager.SelectedItems);
        Assert.Equal(0, manager.SelectedItem);
    }

    [Fact]
    public void RangeSelection_Clearing()
    {
        var events = new List<SelectionChangedEventArgs<int>>();
        var manager = Manager(C1SelectionMode.Multiple, events);
        manager.HandleSelectionChange(1, true, false, false);
        manager.HandleSelectionChange(6, true, false, false);
        manager.SelectionMode = C1SelectionMode.Single;         // keeps the current item only
        Assert.Equal(new[] { 6 }, manager.SelectedItems);
        manager.ClearSelection();
        Assert.Empty(manager.SelectedItems);
        Assert.Null(manager.SelectedItem);
        // The clear is reported with 6, the one item left, as removed.
        Assert.Equal(new[] { 6 }, events.Last().RemovedItems);
        int count = events.Count;
        manager.ClearSelection();                                // nothing left: no event
        Assert.Equal(count, events.Count);
    }

    [Fact]
    public void LicenseCheck_ReportsUnlicensed()
    {
        // Licensing the Ranking type against a plain object instance must report Unlicensed.
        Assert.Equal(LicenseStatus.Unlicensed, LicenseHelper.License(typeof(Ranking), new object()));
    }
}
