using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace XMLStructure
{
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.syverex.gv.at/SendEnergieausweis/2023/V07")]
    [XmlRoot(Namespace = "http://www.syverex.gv.at/SendEnergieausweis/2023/V07", IsNullable = true)]
    public class Erfasser
    {
        private string y01erfassergvgidField;

        private string y02erfasseruseridField;

        private string y03erfassernameField;

        private string y04erfasserportalrolleField;

        private string y05erfassergkzField;

        private string y06erfasserbereichskzField;

        private string m14z04erfassermailField;

        public string y01erfassergvgid
        {
            get { return this.y01erfassergvgidField; }
            set { this.y01erfassergvgidField = value; }
        }

        public string y02erfasseruserid
        {
            get { return this.y02erfasseruseridField; }
            set { this.y02erfasseruseridField = value; }
        }

        public string y03erfassername
        {
            get { return this.y03erfassernameField; }
            set { this.y03erfassernameField = value; }
        }

        public string y04erfasserportalrolle
        {
            get { return this.y04erfasserportalrolleField; }
            set { this.y04erfasserportalrolleField = value; }
        }

        public string y05erfassergkz
        {
            get { return this.y05erfassergkzField; }
            set { this.y05erfassergkzField = value; }
        }

        public string y06erfasserbereichskz
        {
            get { return this.y06erfasserbereichskzField; }
            set { this.y06erfasserbereichskzField = value; }
        }

        public string m14z04erfassermail
        {
            get { return this.m14z04erfassermailField; }
            set { this.m14z04erfassermailField = value; }
        }
    }
}
