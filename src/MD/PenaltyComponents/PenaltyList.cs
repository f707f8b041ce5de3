using System;
using System.Collections.Generic;
using MD.StringComponents;
using MD.TimeComponents;
using MD.Timing;

namespace MD.PenaltyComponents
{
    /// <summary>
    /// A team's penalties (exclusions) in the order they were added, each a player number and a
    /// down-counting time. Started penalties run in list order, at most RunLimit at once; the others
    /// wait their turn. A penalty whose time runs out leaves the list. Changes go through Controller.
    /// </summary>
    public class PenaltyList
    {
        private readonly List<Penalty> m_oPenalties = new List<Penalty>();
        private readonly ExternalController m_oController;
        private int m_RunLimit = int.MaxValue;

        public delegate void ListChangedEventHandler(PenaltyList sender);
        /// <summary>Raised when penalties are added or removed (also by expiry) or cleared.</summary>
        public event ListChangedEventHandler ListChanged;
        public delegate void PenaltyAddedEventHandler(PenaltyList sender, Penalty ThePenalty);
        public event PenaltyAddedEventHandler PenaltyAdded;
        public delegate void RunningChangedEventHandler(PenaltyList sender);
        /// <summary>Raised after any change that may start, stop or queue penalties.</summary>
        public event RunningChangedEventHandler RunningChanged;

        public PenaltyList()
        {
            m_oController = new ExternalController(this);
        }

        public ExternalController Controller => m_oController;

        /// <summary>How many started penalties run at once (the display's ShowPenaltyCount); no limit by default.</summary>
        public int RunLimit
        {
            get { return m_RunLimit; }
            set
            {
                m_RunLimit = value;
                UpdateRunning();
            }
        }

        public int Count => m_oPenalties.Count;

        public Penalty this[int Index] => m_oPenalties[Index];

        private void UpdateRunning()
        {
            int RunningCount = 0;
            foreach (Penalty ThePenalty in m_oPenalties)
            {
                if (ThePenalty.Started && RunningCount < m_RunLimit)
                {
                    ThePenalty.PenaltyTimeSource.Start();
                    if (ThePenalty.PenaltyTimeSource.Running)
                        RunningCount += 1;
                }
                else
                {
                    ThePenalty.PenaltyTimeSource.Stop();
                }
            }
            RunningChanged?.Invoke(this);
        }

        /// <summary>One penalty: the player number and the time left, each with a source and a controller.</summary>
        public class Penalty
        {
            internal Penalty(PenaltyList TheList, string PlayerNumber, TimeSpan Length)
            {
                PlayerNumberSource = new StringSource(PlayerNumber);
                PlayerNumberController = new StringController(PlayerNumberSource);
                PenaltyTimeSource = new Clock(TimeKeeper.CountDirectionEnum.Down);
                PenaltyTimeSource.Data = Length;
                PenaltyTimeController = new QueuedTimeController(TheList, this);
            }

            public StringSource PlayerNumberSource { get; }
            public StringController PlayerNumberController { get; }
            public Clock PenaltyTimeSource { get; }
            /// <summary>Its StartRunning and StopRunning start and stop the penalty through the list's run limit.</summary>
            public TimeController PenaltyTimeController { get; }
            /// <summary>Started by the user; runs when within the list's run limit, otherwise waits.</summary>
            public bool Started { get; internal set; }
        }

        private class QueuedTimeController : TimeController
        {
            private readonly PenaltyList m_oList;
            private readonly Penalty m_oPenalty;

            public QueuedTimeController(PenaltyList TheList, Penalty ThePenalty) : base(ThePenalty.PenaltyTimeSource)
            {
                m_oList = TheList;
                m_oPenalty = ThePenalty;
            }

            public override void StartRunning()
            {
                m_oPenalty.Started = true;
                m_oList.UpdateRunning();
            }

            public override void StopRunning()
            {
                m_oPenalty.Started = false;
                m_oList.UpdateRunning();
            }
        }

        /// <summary>What screens and the scoreboard use to change the list.</summary>
        public class ExternalController
        {
            private readonly PenaltyList m_oList;

            internal ExternalController(PenaltyList TheList)
            {
                m_oList = TheList;
            }

            public PenaltyList PenaltyList => m_oList;

            public int Count => m_oList.Count;

            public Penalty this[int Index] => m_oList[Index];

            public bool IsPenaltyIndexValid(int Index)
            {
                return Index >= 0 && Index < m_oList.Count;
            }

            /// <summary>Adds a penalty at the end of the list, not started.</summary>
            public Penalty AddPenalty(string PlayerNumber, TimeSpan Length)
            {
                Penalty ThePenalty = new Penalty(m_oList, PlayerNumber, Length);
                ThePenalty.PenaltyTimeSource.Expired += sender => RemovePenalty(ThePenalty);
                m_oList.m_oPenalties.Add(ThePenalty);
                m_oList.PenaltyAdded?.Invoke(m_oList, ThePenalty);
                m_oList.ListChanged?.Invoke(m_oList);
                m_oList.UpdateRunning();
                return ThePenalty;
            }

            /// <summary>Removes the penalty; false when it is not in the list.</summary>
            public bool RemovePenalty(Penalty ThePenalty)
            {
                if (!m_oList.m_oPenalties.Remove(ThePenalty))
                    return false;
                ThePenalty.PenaltyTimeSource.Stop();
                m_oList.ListChanged?.Invoke(m_oList);
                m_oList.UpdateRunning();
                return true;
            }

            public void StartAll()
            {
                SetAllStarted(true);
            }

            public void StopAll()
            {
                SetAllStarted(false);
            }

            private void SetAllStarted(bool Started)
            {
                foreach (Penalty ThePenalty in m_oList.m_oPenalties)
                    ThePenalty.Started = Started;
                m_oList.UpdateRunning();
            }

            public void Clear()
            {
                foreach (Penalty ThePenalty in m_oList.m_oPenalties)
                    ThePenalty.PenaltyTimeSource.Stop();
                m_oList.m_oPenalties.Clear();
                m_oList.ListChanged?.Invoke(m_oList);
                m_oList.UpdateRunning();
            }
        }
    }
}
