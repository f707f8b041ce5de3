/*
 * Maps a penalty list onto numbered display slots. Callers fill slots with player number handlers
 * through the indexer and with time handlers through SetPenaltyTimeHandler, and both lists grow
 * with null padding as needed. UpdateSlots runs whenever a slot is set, the controller is swapped
 * or the list raises ListChanged. It points each handler's Source and Controller at the matching
 * penalty's, or at null past the list's end. Dispose detaches from the list by clearing the
 * controller.
 */
using System;
using System.Collections.Generic;
using MD.StringComponents;
using MD.TimeComponents;

namespace MD.PenaltyComponents
{
    /// <summary>
    /// Shows a penalty list on a row of slots: slot i's player number and time handlers follow the list's
    /// penalty i (source and controller), and show nothing while the list has no penalty i.
    /// </summary>
    public class PenaltyListHandler : IDisposable
    {
        /// <summary>
        /// Kept so ListChanged can be unsubscribed from the same list it was subscribed to.
        /// </summary>
        private PenaltyList.ExternalController m_oPenaltyListController;
        private readonly List<StringHandler> m_oPlayerNumberHandlers = new List<StringHandler>();
        private readonly List<TimeHandler> m_oPenaltyTimeHandlers = new List<TimeHandler>();

        public PenaltyList.ExternalController PenaltyListController
        {
            get { return m_oPenaltyListController; }
            set
            {
                // Unsubscribe from the old list first, or it would keep refreshing these slots
                // after the switch.
                if (m_oPenaltyListController != null)
                    m_oPenaltyListController.PenaltyList.ListChanged -= PenaltyList_ListChanged;
                m_oPenaltyListController = value;
                if (m_oPenaltyListController != null)
                    m_oPenaltyListController.PenaltyList.ListChanged += PenaltyList_ListChanged;
                // Refreshes even for null, which clears every slot's handlers.
                UpdateSlots();
            }
        }

        /// <summary>The player number handler of slot PenaltyIndex.</summary>
        public StringHandler this[int PenaltyIndex]
        {
            // An index past the filled slots gives null rather than throwing, but a negative index
            // still throws.
            get { return PenaltyIndex < m_oPlayerNumberHandlers.Count ? m_oPlayerNumberHandlers[PenaltyIndex] : null; }
            set
            {
                SetSlot(m_oPlayerNumberHandlers, PenaltyIndex, value);
                UpdateSlots();
            }
        }

        /// <summary>Sets the penalty time handler of slot PenaltyIndex.</summary>
        public void SetPenaltyTimeHandler(int PenaltyIndex, TimeHandler Value)
        {
            SetSlot(m_oPenaltyTimeHandlers, PenaltyIndex, Value);
            UpdateSlots();
        }

        private static void SetSlot<T>(List<T> Slots, int Index, T Value) where T : class
        {
            // Pads with nulls up to Index; for example, Index 3 on an empty list adds four nulls
            // and then fills the last.
            while (Slots.Count <= Index)
                Slots.Add(null);
            Slots[Index] = Value;
        }

        private void PenaltyList_ListChanged(PenaltyList sender)
        {
            UpdateSlots();
        }

        private void UpdateSlots()
        {
            // Loops over the longer list so a slot filled in only one list is still updated.
            for (int i = 0; i < Math.Max(m_oPlayerNumberHandlers.Count, m_oPenaltyTimeHandlers.Count); i++)
            {
                // With no controller or no penalty i, every handler in slot i gets a null Source
                // and Controller.
                PenaltyList.Penalty ThePenalty = m_oPenaltyListController != null && m_oPenaltyListController.IsPenaltyIndexValid(i) ? m_oPenaltyListController[i] : null;
                StringHandler oPlayerNumberHandler = this[i];
                if (oPlayerNumberHandler != null)
                {
                    oPlayerNumberHandler.Source = ThePenalty?.PlayerNumberSource;
                    oPlayerNumberHandler.Controller = ThePenalty?.PlayerNumberController;
                }
                TimeHandler oPenaltyTimeHandler = i < m_oPenaltyTimeHandlers.Count ? m_oPenaltyTimeHandlers[i] : null;
                if (oPenaltyTimeHandler != null)
                {
                    oPenaltyTimeHandler.Source = ThePenalty?.PenaltyTimeSource;
                    oPenaltyTimeHandler.Controller = ThePenalty?.PenaltyTimeController;
                }
            }
        }

        /// <summary>Stops following the list; the slots' handlers are their owners' to dispose.</summary>
        public void Dispose()
        {
            // Going through the setter removes the ListChanged handler and also nulls every slot
            // handler's source.
            PenaltyListController = null;
        }
    }
}
