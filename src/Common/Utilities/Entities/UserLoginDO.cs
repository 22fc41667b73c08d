using System;

namespace Common.Utilities.Entities
{
    [Serializable]
    public class UserLoginDO
    {
        /// <summary>
        /// Application starts as this fixed name and IsExternal as false until a caller sets them.
        /// </summary>
        private string application = "ePSBOT";
        public string Application
        {
            get { return application; }
            set { application = value; }
        }

        private bool isExternal = false;
        public bool IsExternal
        {
            get { return isExternal; }
            set { isExternal = value; }
        }


        public string Name { get; set; }
        public string UserID { get; set; }
        public string SubModule { get; set; }
        /// <summary>
        /// Left unset, LoginDate holds DateTime.MinValue.
        /// </summary>
        public DateTime LoginDate { get; set; }
    }

}
