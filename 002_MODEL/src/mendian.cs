/*
 * Holds one record of six values, each kept in a private field and exposed through a same-named
 * public property with a trailing 1 that reads and writes the field directly, with no checks or
 * conversions.
 */
using System;

namespace MODEL
{
   public class mendian
    {
        private int AppId;
        public int AppId1
        {
            get { return AppId; }
            set { AppId = value; }
        }
        private string Dianname;
        public string Dianname1
        {
            get { return Dianname; }
            set { Dianname = value; }
        }
        private string Luname;
        public string Luname1
        {
            get { return Luname; }
            set { Luname = value; }
        }
        private string Reamrk;
        public string Reamrk1
        {
            get { return Reamrk; }
            set { Reamrk = value; }
        }
        /// <summary>
        /// Both DateTime fields are non-nullable, so an unset value reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        private DateTime Shangchuantime;
        public DateTime Shangchuantime1
        {
            get { return Shangchuantime; }
            set { Shangchuantime = value; }
        }
        private DateTime Createtime;
        public DateTime Createtime1
        {
            get { return Createtime; }
            set { Createtime = value; }
        }		
    }
}
