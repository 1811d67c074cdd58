namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// A bag of up to ten values, e.g. the parameters of a filter read from a parameter string.
    /// </summary>
    public class AppGenericObject
    {
        #region Private Instance variables
        private object _object1;
        private object _object2;
        private object _object3;
        private object _object4;
        private object _object5;
        private object _object6;
        private object _object7;
        private object _object8;
        private object _object9;
        private object _object10;
        #endregion

        #region Properties
        public object Object1
        {
            get { return _object1; }
            set { _object1 = value; }
        }

        public object Object2
        {
            get { return _object2; }
            set { _object2 = value; }
        }

        public object Object3
        {
            get { return _object3; }
            set { _object3 = value; }
        }

        public object Object4
        {
            get { return _object4; }
            set { _object4 = value; }
        }

        public object Object5
        {
            get { return _object5; }
            set { _object5 = value; }
        }

        public object Object6
        {
            get { return _object6; }
            set { _object6 = value; }
        }

        public object Object7
        {
            get { return _object7; }
            set { _object7 = value; }
        }

        public object Object8
        {
            get { return _object8; }
            set { _object8 = value; }
        }

        public object Object9
        {
            get { return _object9; }
            set { _object9 = value; }
        }

        public object Object10
        {
            get { return _object10; }
            set { _object10 = value; }
        }
        #endregion
    }
}
