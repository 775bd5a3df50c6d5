/*
 * Holds twelve independent true/false flags, each a public property over its own private field,
 * with no logic that links or checks them. All flags start false because bool fields default to
 * false, so a new instance has every flag off until a caller sets it.
 */
namespace GALNONIX.TestDataLib {
    public class TestAlerts {
        private bool dxcc;
        /// <summary>
        /// Each getter and setter reads or writes its field directly, so any value is accepted and
        /// the last assignment wins.
        /// </summary>
        public bool Dxcc { get { return dxcc; } set { dxcc = value; } }
        private bool state;
        public bool State { get { return state; } set { state = value; } }
        private bool grid;
        public bool Grid { get { return grid; } set { grid = value; } }
        private bool cqz;
        public bool Cqz { get { return cqz; } set { cqz = value; } }
        private bool prefix;
        public bool Prefix { get { return prefix; } set { prefix = value; } }
        private bool cont;
        public bool Cont { get { return cont; } set { cont = value; } }
        private bool cnty;
        public bool Cnty { get { return cnty; } set { cnty = value; } }
        private bool cq;
        public bool CQ { get { return cq; } set { cq = value; } }
        private bool b4;
        public bool B4 { get { return b4; } set { b4 = value; } }
        private bool mthonZone;
        public bool MthonZone { get { return mthonZone; } set { mthonZone = value; } }
        private bool mthonDxcc;
        public bool MthonDxcc { get { return mthonDxcc; } set { mthonDxcc = value; } }
        private bool ignoreCall;
        /// <summary>
        /// IgnoreCall is stored like the rest; nothing in this class makes it override the other
        /// flags.
        /// </summary>
        public bool IgnoreCall { get { return ignoreCall; } set { ignoreCall = value; } }
    }
}
