/*
 * Tests the rules that suggest resources for a task: a plain group that accepts its own resources,
 * a weighted group that ranks its candidates, and SuggestedCapacityGroups filling several groups
 * in order from one pool. Cap builds a TaskResourceCapacity from an id, free hours and a name.
 */
using System.Linq;
using WorkBook.Tasks.Logic.CapacityGroups;
using Xunit;

namespace WorkBook.Tests.TasksLogic;

public class CapacityGroupsTests
{
    private static TaskResourceCapacity Cap(int id, decimal hours, string name) =>
        new TaskResourceCapacity { ResourceId = id, AvailableCapacity = hours, Name = name };

    [Fact]
    public void A_group_takes_at_most_three_of_its_own_resources_with_free_capacity()
    {
        // Four resources belong to the group, but it holds at most three.
        var group = new CapacitiesGroup("Team", new[] { 1, 2, 3, 4 });

        // Resource 9 is not in the group, resource 1 with zero hours has no free capacity, and
        // resource 1 is refused again once added as a duplicate.
        Assert.False(group.TryAdd(Cap(9, 5m, "Outsider")));
        Assert.False(group.TryAdd(Cap(1, 0m, "Booked")));
        Assert.True(group.TryAdd(Cap(1, 5m, "Ann")));
        Assert.False(group.TryAdd(Cap(1, 5m, "Ann")));
        Assert.True(group.TryAdd(Cap(2, 4m, "Bo")));
        Assert.True(group.TryAdd(Cap(3, 3m, "Cy")));
        Assert.True(group.FilledIn);
        Assert.False(group.TryAdd(Cap(4, 9m, "Di")));
        // Members are enumerated in the order they were added.
        Assert.Equal(new[] { "Ann", "Bo", "Cy" }, group.Select(c => c.Name));
    }

    [Fact]
    public void Weighted_group_ranks_by_highest_weight_then_capacity_and_shows_the_top_three()
    {
        // Bo and Ann share weight 5, and Bo's 4 hours rank him above Ann's 2. Resource 3 has two
        // weights, 3 and 1. Either weight puts Cy after that pair, and with 9 hours against Di's 1
        // he stays ahead of Di.
        var weighted = new WeightedCapacityGroup(
            "Skilled",
            new[] { new ResourceWeight(1, 5), new ResourceWeight(2, 5), new ResourceWeight(3, 3), new ResourceWeight(3, 1), new ResourceWeight(4, 1), new ResourceWeight(5, 9) },
            new[] { Cap(1, 2m, "Ann"), Cap(2, 4m, "Bo"), Cap(3, 9m, "Cy"), Cap(4, 1m, "Di"), Cap(5, 0m, "Ed") });

        // Ed has the top weight but no free capacity, so he is not a candidate.
        Assert.Equal(new[] { "Bo", "Ann", "Cy" }, weighted.Select(c => c.Name));

        // A separate instance with Bo's values is excluded, and Di moves up into the third place.
        weighted.Exclude(Cap(2, 4m, "Bo"));
        Assert.Equal(new[] { "Ann", "Cy", "Di" }, weighted.Select(c => c.Name));
    }

    [Fact]
    public void Steps_are_filled_in_order_with_the_largest_capacities_and_later_steps_reuse_no_one()
    {
        var existing = new[] { Cap(1, 10m, "Ann"), Cap(2, 8m, "Bo"), Cap(3, 6m, "Cy"), Cap(4, 4m, "Di"), Cap(5, 2m, "Ed") };
        // Groups come back in the order they were added, and each takes only candidates that an
        // earlier group has not placed.
        var groups = new SuggestedCapacityGroups()
            .AddGroup(new CapacitiesGroup("Team", new[] { 1, 2 }))
            .AddGroup(new WeightedCapacityGroup("Skilled", new[] { new ResourceWeight(1, 9), new ResourceWeight(3, 5), new ResourceWeight(4, 5), new ResourceWeight(5, 1) }, existing))
            .AddGroup(new CapacitiesGroup("Everyone", new[] { 1, 2, 3, 4, 5 }))
            .FillGroups(existing)
            .ToList();

        Assert.Equal(new[] { "Team", "Skilled", "Everyone" }, groups.Select(g => g.GroupName));
        // Team takes its two members, Ann and Bo. In Skilled, Cy and Di share weight 5, Cy's 6
        // hours rank him first, and Ed's weight 1 puts him last.
        Assert.Equal(new[] { "Ann", "Bo" }, groups[0].Select(c => c.Name));
        // Ann is placed in Team in the same step, so the weighted group shows the next ones.
        Assert.Equal(new[] { "Cy", "Di", "Ed" }, groups[1].Select(c => c.Name));
        // All five resources already sit in Team or Skilled, so Everyone stays empty.
        Assert.Empty(groups[2]);
    }
}
