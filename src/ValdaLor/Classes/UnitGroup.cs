using System.Collections.Generic;

namespace ValdaLor.Classes
{
    /// <summary>
    /// گروه های واحد مورد استفاده در محاسبات انبار
    /// </summary>
    public class UnitGroup
    {
        /// <summary>
        /// Runs once, before UnitGroups or any constructor is first used, so the list is already
        /// built when first read.
        /// </summary>
        static UnitGroup()
        {
            List<UnitGroup> uni = new List<UnitGroup>();
            uni.Add(new UnitGroup("Length" , "طول"));
            uni.Add(new UnitGroup("length", "طول"));
            uni.Add(new UnitGroup("weight", "وزن"));
            uni.Add(new UnitGroup("WEIGHT", "وزن"));
            uni.Add(new UnitGroup("volume", "حجم"));
            uni.Add(new UnitGroup("volume", "حجم"));
            uni.Add(new UnitGroup("count", "تعدادی"));
            // The field is set only after every entry is added, so code reading UnitGroups never
            // sees a half-filled list.
            UnitGroups = uni;
        }

        /// <summary>
        /// همه گروهای واحد
        /// </summary>
        public static List<UnitGroup> UnitGroups;

        string Name_;
        /// <summary>
        /// نام لاتین گروه واحد درفایل اکسل
        /// </summary>
        public string Name
        {
            get { return Name_; }
            set { Name_ = value; }
        }

        string PersianName_;
        /// <summary>
        /// نام فارسی گروه واحد درفایل اکسل
        /// </summary>
        public string PersianName
        {
            get { return PersianName_; }
            set { PersianName_ = value; }
        }

        /// <summary>
        /// کلاسی برای نگهداری و انجام محاسبات بر روی گروه های واحدها
        /// </summary>
        /// <param name="name">نام لاتین گروه واحد درفایل اکسل</param>
        /// <param name="persianName">نام فارسی گروه واحد درفایل اکسل</param>
        public UnitGroup(string name, string persianName)
        {
            this.Name = name;
            this.PersianName = persianName;
        }

        public override string ToString()
        {
            // Ends with a trailing space. For example, the weight entry shows as "وزن [weight] ".
            return PersianName + " [" + Name + "] ";
        }
    }
}
