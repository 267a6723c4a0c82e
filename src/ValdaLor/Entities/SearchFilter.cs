/*
 * Holds search and sort criteria as a mutable set of auto-properties with no logic of its own.
 * Most criteria are nullable, so an unset value stays null and can be told apart from zero or
 * false. A few are plain value types that start at 0 or false.
 */
namespace ValdaLor.Entities
{
    public class SearchFilter
    {
        /// <summary>
        /// There are two sort keys, each paired with its own direction flag. A new instance has
        /// both keys null and both flags false.
        /// </summary>
        public string Sort1 { get; set; }
        public bool SortAsc1 { get; set; }
        public string Sort2 { get; set; }
        public bool SortAsc2 { get; set; }

        /// <summary>
        /// DateFrom and DateTo are independent, and nothing here checks that DateFrom precedes
        /// DateTo.
        /// </summary>
        public System.DateTime? DateFrom { get; set; }
        public System.DateTime? DateTo { get; set; }
        /// <summary>
        /// This nullable bool has three states: null, true and false.
        /// </summary>
        public bool? Status { get; set; }
        public string Type { get; set; }

        /// <summary>
        /// This is non-nullable, so it cannot be left unset, and a new filter holds 0.
        /// </summary>
        public int DebtorCreditorState { get; set; }

        public int? PersonID { get; set; }
        public int? PersonGroupID { get; set; }
        public string GroupName { get; set; }

        public string PersonType { get; set; }

        public int? BankID { get; set; }
        /// <summary>
        /// BankID2 is separate from BankID, and setting one leaves the other unchanged.
        /// </summary>
        public int? BankID2 { get; set; }
        public int? CostTypeID { get; set; }
        public int? IncomeTypeID { get; set; }
        public int? ServiceTypeID { get; set; }
        public int? SectionID { get; set; }
        public string State { get; set; }

        public int? SportID { get; set; }
        public int? ClassID { get; set; }

        public int? PersonClassID { get; set; }
        public int? FormingID { get; set; }
        public int? MemberID { get; set; }
        public int? CoachID { get; set; }

        public int? HomeID { get; set; }
        public string HomeState { get; set; }
        public string HomeBlock { get; set; }
        public int? TenantID { get; set; }
        public int? OwnerID { get; set; }

        public bool? IsPaid { get; set; }
        public bool? IsReceived { get; set; }

        public string PenaltyRewardType { get; set; }

        public int? FactorID { get; set; }
        public string FactorType { get; set; }

        public int? GameTypeID { get; set; }
        public bool? GameAvailable { get; set; }
        public int? GameID { get; set; }
        public int? ProductID { get; set; }
        public int? ServiceID { get; set; }

        /// <summary>
        /// Like DebtorCreditorState, this is a plain int that defaults to 0 rather than null.
        /// </summary>
        public int ReceiveType { get; set; }

        public int? BodyRecordTypeID { get; set; }
        public int? DietTypeID { get; set; }
        public int? DietID { get; set; }

        public int? PracticeTypeID { get; set; }
        public int? PracticeID { get; set; }

        public int? GroupID { get; set; }

        public int? InfoTypeID { get; set; }

        public int? ScheduleID { get; set; }
        /// <summary>
        /// This is a plain bool, false on a new instance.
        /// </summary>
        public bool Predebt { get; set; }
    }
}
