using System;
using System.Data.SqlClient;

namespace ValdaLor.Classes
{
    /// <summary>
    /// وضعیت حذف
    /// </summary>
    [Flags]
    public enum DeleteStates { OK, IDError };

    /// <summary>
    /// یک موجودیت از برنامه
    /// </summary>
    public interface IEntity
    {
        /// <summary>
        /// شماره رکورد
        /// </summary>
        int ID { get; set; }
        /// <summary>
        /// نام رکورد
        /// </summary>
        string Name { get; set; }
    }
}
