using System;
using System.Collections.Generic;
using MD.NumberComponents;
using MD.PenaltyComponents;
using MD.ScoreboardComponentsGeneric;
using MD.TimeComponents;
using MD.Timing;
using Xunit;

namespace Water_Polo_Scoreboard_Pro.Tests
{
    /// <summary>Drives time by replacing TimeKeeper.Now; tests that do so share the "Clock" collection.</summary>
    [Collection("Clock")]
    public class ClockTests : ClockFixture
    {
        [Fact]
        public void DownCountStopsAtZeroAndSignals()
        {
            var oClock = new Clock(TimeKeeper.CountDirectionEnum.Down);
            oClock.Data = TimeSpan.FromSeconds(5);
            var oRunning = new List<bool>();
            int Expired = 0;
            oClock.RunningChanged += (sender, NewRunning) => oRunning.Add(NewRunning);
            oClock.Expired += sender => Expired++;
            oClock.Start();
            Advance(3);
            Assert.Equal(TimeSpan.FromSeconds(2), oClock.Data);
            Assert.Equal(0, Expired);
            Advance(3);
            Assert.Equal(TimeSpan.Zero, oClock.Data);
            Assert.False(oClock.Running);
            Assert.Equal(1, Expired);
            Assert.Equal(new[] { true, false }, oRunning);
            oClock.Start();
            Assert.False(oClock.Running);
        }

        [Fact]
        public void ChangeValueIsClamped()
        {
            var oController = new NumberController(new NumberSource(1), 0, 2);
            oController.ChangeValue(1);
            oController.ChangeValue(1);
            Assert.Equal(2, oController.Source.Data);
            oController.ChangeValue(-1);
            oController.ChangeValue(-1);
            oController.ChangeValue(-1);
            Assert.Equal(0, oController.Source.Data);
        }

        [Fact]
        public void WatcherFollowsSourceAndReassignment()
        {
            var oFirst = new SourceGeneric<string>("a");
            var oSecond = new SourceGeneric<string>("c");
            var oSeen = new List<string>();
            var oWatcher = new SourceGenericWatcher<string>();
            oWatcher.DataChanged += (sender, NewData) => oSeen.Add(NewData);
            oWatcher.Source = oFirst;
            oFirst.Data = "b";
            oWatcher.Source = oSecond;
            oFirst.Data = "x";
            oWatcher.Dispose();
            oSecond.Data = "y";
            Assert.Equal(new[] { "a", "b", "c" }, oSeen);
        }

        [Fact]
        public void SelectorCallsBackOnSwitch()
        {
            var oSeen = new List<string>();
            var oSelector = new SourceSelector<int, string>(Option => oSeen.Add(Option));
            var oKey = new SourceGeneric<int>(1);
            oSelector.CreateSource(1, "one");
            oSelector.CreateSource(2, "two");
            oSelector.CurrentSourceSource = oKey;
            oKey.Data = 2;
            Assert.Equal(new[] { "one", "two" }, oSeen);
            Assert.Equal(2, oSelector.CurrentSource);
        }

        [Fact]
        public void ExpiredPenaltyLeavesAndNextWaitingRuns()
        {
            var oList = new PenaltyList { RunLimit = 1 };
            var oController = oList.Controller;
            var oFirst = oController.AddPenalty("7", TimeSpan.FromSeconds(10));
            var oSecond = oController.AddPenalty("9", TimeSpan.FromSeconds(20));
            oController.StartAll();
            Assert.True(oFirst.PenaltyTimeSource.Running);
            Assert.False(oSecond.PenaltyTimeSource.Running);
            Advance(10);
            Assert.Equal(1, oController.Count);
            Assert.Same(oSecond, oController[0]);
            Assert.True(oSecond.PenaltyTimeSource.Running);
            Advance(5);
            Assert.Equal(TimeSpan.FromSeconds(15), oSecond.PenaltyTimeSource.Data);
            oController.Clear();
        }
    }
}
