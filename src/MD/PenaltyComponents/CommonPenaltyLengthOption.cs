using System.Collections.Generic;
using MD.OptionsModular;

namespace MD.PenaltyComponents
{
    /// <summary>
    /// The penalty lengths offered for quick choice. Value is the whole list: assign a new list
    /// to change it. The default list is asked for anew each time it is needed.
    /// </summary>
    public class CommonPenaltyLengthOption : BaseOptionValue<List<CommonPenaltyLengthOptionListItem>>
    {
        public delegate List<CommonPenaltyLengthOptionListItem> GetDefaultListDelegate();

        private GetDefaultListDelegate m_oGetDefaultList;

        /// <summary>
        /// An empty list by default.
        /// </summary>
        public CommonPenaltyLengthOption() : this(() => new List<CommonPenaltyLengthOptionListItem>())
        {
        }

        public CommonPenaltyLengthOption(GetDefaultListDelegate GetDefaultList) : base(GetDefaultList())
        {
            m_oGetDefaultList = GetDefaultList;
        }

        public override List<CommonPenaltyLengthOptionListItem> DefaultValue
        {
            get { return m_oGetDefaultList(); }
        }

        protected internal override object Serialize()
        {
            List<object> TheList = new List<object>();
            foreach (CommonPenaltyLengthOptionListItem TheItem in Value)
                TheList.Add(TheItem.SerializeToDictionary());
            return TheList;
        }

        protected internal override void Deserialize(object TheValue)
        {
            List<object> TheList = TheValue as List<object>;
            if (TheList == null)
                return;

            List<CommonPenaltyLengthOptionListItem> NewList = new List<CommonPenaltyLengthOptionListItem>();
            foreach (object Entry in TheList)
            {
                CommonPenaltyLengthOptionListItem TheItem = new CommonPenaltyLengthOptionListItem();
                TheItem.Deserialize(Entry);
                NewList.Add(TheItem);
            }
            Value = NewList;
        }
    }
}
