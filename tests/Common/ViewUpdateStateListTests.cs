/*
 * Checks that ViewUpdateStateList reports updating when one of its items is updating. It also
 * checks that UpdateView marks every item as updating while its action runs and afterwards gives
 * each item its own earlier value back, including when the action throws.
 */
using System;
using Keyence.AS.ImagerApplication.DataBindings;
using Xunit;

namespace Tests.Common
{
    public class ViewUpdateStateListTests
    {
        [Fact]
        public void UpdateView_MarksEveryItemAsUpdatingAndRestoresEachOneAfterwards()
        {
            var idle = new ViewUpdateState();
            var busy = new ViewUpdateState { UpdatingView = true };
            var list = new ViewUpdateStateList();
            list.Add(idle);
            list.Add(busy);
            Assert.True(list.UpdatingView);

            var seen = false;
            list.UpdateView(() => { seen = idle.UpdatingView && busy.UpdatingView; });
            Assert.True(seen);
            Assert.False(idle.UpdatingView);
            Assert.True(busy.UpdatingView);

            // The generic overload returns the action's result, and a result of 5 shows that idle
            // was marked as updating while the action ran.
            Assert.Equal(5, list.UpdateView(() => idle.UpdatingView ? 5 : 0));

            // A failing update still hands each item its old state back.
            Assert.Throws<InvalidOperationException>(() => list.UpdateView(() => { throw new InvalidOperationException(); }));
            Assert.False(idle.UpdatingView);
            Assert.True(busy.UpdatingView);

            // Setting false on the list makes it read false, even though busy had been true
            // before.
            list.UpdatingView = false;
            Assert.False(list.UpdatingView);
        }
    }
}
