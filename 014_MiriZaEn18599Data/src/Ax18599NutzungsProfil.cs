/*
 * Holds one flat record of named values for the MiriZa.En18599.Data model and does nothing beyond
 * storing them. Most double values come with a string property named after them with a Grund_
 * prefix, and each property reads or writes its own private field directly. Setters do no
 * validation, conversion or change notification, so whatever a caller assigns is kept and returned
 * unchanged, including null, NaN or negative numbers. A new instance starts with every string null
 * and every number zero until a caller or a deserializer fills it.
 */
using System;
using System.Xml.Serialization;

namespace MiriZa.En18599.Data
{
    /// <summary>
    /// [Serializable] lets field-based runtime serializers store the private m_ fields, so renaming
    /// a field changes that stored form. XmlSerializer, whose namespace is imported, writes each
    /// public read/write property under its own name because no XmlElement attributes are given
    /// here. Renaming a property therefore changes its XML element, and earlier files would no
    /// longer fill that property.
    /// </summary>
    [Serializable]
    public class Ax18599NutzungsProfil
    {

        /// <summary>
        /// The three members have no explicit values, so they are numbered 0, 1 and 2 in
        /// declaration order, and a default FeuchteStatus equals mitToleranz. The Feuchte property
        /// below is a string, not this enum, and nothing in this class converts between the two.
        /// </summary>
        public enum FeuchteStatus
        {
            mitToleranz,
            ohneToleranz,
            /// <summary>
            /// Last member, value 2. Casting any other int still compiles and yields a
            /// FeuchteStatus with no named member, because C# enums do not restrict their
            /// underlying range.
            /// </summary>
            keineAnforderung
        }

        /// <summary>
        /// Number is a string, not a numeric type, so leading zeros or letters are kept exactly as
        /// assigned. Sorting by it is textual, so for example "10" sorts before "9".
        /// </summary>
        string m_csNumber;
        public string Number
        {
            get
            {
                return m_csNumber;
            }
            set
            {
                m_csNumber = value;
            }
        }
        string m_csName;
        public string Name
        {
            get
            {
                return m_csName;
            }
            set
            {
                m_csName = value;
            }
        }
        /// <summary>
        /// StartTime and EndTime are ints, while UserTime is a double. No ordering between
        /// StartTime and EndTime is enforced here, and neither is held to a range, so a value such
        /// as -1 is stored as is.
        /// </summary>
        int m_nStartTime;
        public int StartTime
        {
            get
            {
                return m_nStartTime;
            }
            set
            {
                m_nStartTime = value;
            }
        }
        /// <summary>
        /// GrundStartTime and GrundEndTime are separate strings from the times beside them. Setting
        /// a time never clears or updates its Grund text, so a caller that changes one must set the
        /// other itself to keep them matching.
        /// </summary>
        string m_csGrundStartTime;
        public string GrundStartTime
        {
            get
            {
                return m_csGrundStartTime;
            }
            set
            {
                m_csGrundStartTime = value;
            }
        }
        int m_nEndTime;
        public int EndTime
        {
            get
            {
                return m_nEndTime;
            }
            set
            {
                m_nEndTime = value;
            }
        }
        string m_csGrundEndTime;
        public string GrundEndTime
        {
            get
            {
                return m_csGrundEndTime;
            }
            set
            {
                m_csGrundEndTime = value;
            }
        }
        /// <summary>
        /// UserTime has no Grund_ partner. It is computed from neither StartTime nor EndTime; it is
        /// only what was last assigned.
        /// </summary>
        double m_dUserTime;
        public double UserTime
        {
            get
            {
                return m_dUserTime;
            }
            set
            {
                m_dUserTime = value;
            }
        }
        /// <summary>
        /// T_nutz_d also has no Grund_ partner. The next value, D_nutz_a, begins the run of
        /// properties in which each double is followed by its Grund_ string.
        /// </summary>
        double m_t_nutz_d;
        public double T_nutz_d
        {
            get
            {
                return m_t_nutz_d;
            }
            set
            {
                m_t_nutz_d = value;
            }
        }
        /// <summary>
        /// From here through Teta_i_c_max, and again from V_A through Q_l_fac, each double is
        /// directly followed by a Grund_ string with the matching suffix. The suffix case can
        /// differ, as in D_nutz_a and Grund_d_nutz_a, while E_m and Grund_E_m match exactly.
        /// </summary>
        double m_d_nutz_a;
        public double D_nutz_a
        {
            get
            {
                return m_d_nutz_a;
            }
            set
            {
                m_d_nutz_a = value;
            }
        }
        /// <summary>
        /// A Grund_ string defaults to null, not to an empty string, so any pair whose text was
        /// never set reads back null.
        /// </summary>
        string m_csGrund_d_nutz_a;
        public string Grund_d_nutz_a
        {
            get
            {
                return m_csGrund_d_nutz_a;
            }
            set
            {
                m_csGrund_d_nutz_a = value;
            }
        }
        /// <summary>
        /// T_tag and T_nacht are stored independently, and this class derives neither from the
        /// other, so changing one leaves the other untouched.
        /// </summary>
        double m_t_tag;
        public double T_tag
        {
            get
            {
                return m_t_tag;
            }
            set
            {
                m_t_tag = value;
            }
        }
        string m_csGrund_t_tag;
        public string Grund_t_tag
        {
            get
            {
                return m_csGrund_t_tag;
            }
            set
            {
                m_csGrund_t_tag = value;
            }
        }
        double m_t_nacht;
        public double T_nacht
        {
            get
            {
                return m_t_nacht;
            }
            set
            {
                m_t_nacht = value;
            }
        }
        string m_csGrund_t_nacht;
        public string Grund_t_nacht
        {
            get
            {
                return m_csGrund_t_nacht;
            }
            set
            {
                m_csGrund_t_nacht = value;
            }
        }
        /// <summary>
        /// T_v_op_d and T_h_op_d differ by one letter, but each has its own field and its own
        /// Grund_ string. The class keeps no link between them or to D_op_a.
        /// </summary>
        double m_t_v_op_d;
        public double T_v_op_d
        {
            get
            {
                return m_t_v_op_d;
            }
            set
            {
                m_t_v_op_d = value;
            }
        }
        string m_csGrund_t_v_op_d;
        public string Grund_t_v_op_d
        {
            get
            {
                return m_csGrund_t_v_op_d;
            }
            set
            {
                m_csGrund_t_v_op_d = value;
            }
        }
        double m_d_op_a;
        public double D_op_a
        {
            get
            {
                return m_d_op_a;
            }
            set
            {
                m_d_op_a = value;
            }
        }
        string m_csGrund_d_op_a;
        public string Grund_d_op_a
        {
            get
            {
                return m_csGrund_d_op_a;
            }
            set
            {
                m_csGrund_d_op_a = value;
            }
        }
        double m_t_h_op_d;
        public double T_h_op_d
        {
            get
            {
                return m_t_h_op_d;
            }
            set
            {
                m_t_h_op_d = value;
            }
        }
        string m_csGrund_t_h_op_d;
        public string Grund_t_h_op_d
        {
            get
            {
                return m_csGrund_t_h_op_d;
            }
            set
            {
                m_csGrund_t_h_op_d = value;
            }
        }
        double m_E_m;
        public double E_m
        {
            get
            {
                return m_E_m;
            }
            set
            {
                m_E_m = value;
            }
        }
        string m_csGrund_E_m;
        public string Grund_E_m
        {
            get
            {
                return m_csGrund_E_m;
            }
            set
            {
                m_csGrund_E_m = value;
            }
        }
        double m_h_Ne;
        public double H_Ne
        {
            get
            {
                return m_h_Ne;
            }
            set
            {
                m_h_Ne = value;
            }
        }
        string m_csGrund_h_Ne;
        public string Grund_h_Ne
        {
            get
            {
                return m_csGrund_h_Ne;
            }
            set
            {
                m_csGrund_h_Ne = value;
            }
        }
        /// <summary>
        /// K_a and K are two distinct values backed by separate fields, m_k_a and m_k. Assigning K
        /// does not affect K_a or its Grund_k_a text.
        /// </summary>
        double m_k_a;
        public double K_a
        {
            get
            {
                return m_k_a;
            }
            set
            {
                m_k_a = value;
            }
        }
        string m_csGrund_k_a;
        public string Grund_k_a
        {
            get
            {
                return m_csGrund_k_a;
            }
            set
            {
                m_csGrund_k_a = value;
            }
        }
        double m_C_A;
        public double C_A
        {
            get
            {
                return m_C_A;
            }
            set
            {
                m_C_A = value;
            }
        }
        string m_csGrund_C_A;
        public string Grund_C_A
        {
            get
            {
                return m_csGrund_C_A;
            }
            set
            {
                m_csGrund_C_A = value;
            }
        }
        double m_k;
        public double K
        {
            get
            {
                return m_k;
            }
            set
            {
                m_k = value;
            }
        }
        string m_csGrund_k;
        public string Grund_k
        {
            get
            {
                return m_csGrund_k;
            }
            set
            {
                m_csGrund_k = value;
            }
        }
        double m_F_t;
        public double F_t
        {
            get
            {
                return m_F_t;
            }
            set
            {
                m_F_t = value;
            }
        }
        string m_csGrund_F_t;
        public string Grund_F_t
        {
            get
            {
                return m_csGrund_F_t;
            }
            set
            {
                m_csGrund_F_t = value;
            }
        }
        /// <summary>
        /// Teta_i_h_soll, Teta_i_c_soll, Teta_i_h_min and Teta_i_c_max are four independent
        /// doubles. This class enforces no ordering among them, so any combination is stored as
        /// given.
        /// </summary>
        double m_teta_i_h_soll;
        public double Teta_i_h_soll
        {
            get
            {
                return m_teta_i_h_soll;
            }
            set
            {
                m_teta_i_h_soll = value;
            }
        }
        string m_csGrund_teta_i_h_soll;
        public string Grund_teta_i_h_soll
        {
            get
            {
                return m_csGrund_teta_i_h_soll;
            }
            set
            {
                m_csGrund_teta_i_h_soll = value;
            }
        }
        double m_teta_i_c_soll;
        public double Teta_i_c_soll
        {
            get
            {
                return m_teta_i_c_soll;
            }
            set
            {
                m_teta_i_c_soll = value;
            }
        }
        string m_csGrund_teta_i_c_soll;
        public string Grund_teta_i_c_soll
        {
            get
            {
                return m_csGrund_teta_i_c_soll;
            }
            set
            {
                m_csGrund_teta_i_c_soll = value;
            }
        }
        /// <summary>
        /// Delta_teta_i_NA is stored on its own and is not computed from the Teta_ values around
        /// it, so changing those leaves it unchanged.
        /// </summary>
        double m_delta_teta_i_NA;
        public double Delta_teta_i_NA
        {
            get
            {
                return m_delta_teta_i_NA;
            }
            set
            {
                m_delta_teta_i_NA = value;
            }
        }
        string m_csGrund_delta_teta_i_NA;
        public string Grund_delta_teta_i_NA
        {
            get
            {
                return m_csGrund_delta_teta_i_NA;
            }
            set
            {
                m_csGrund_delta_teta_i_NA = value;
            }
        }
        double m_teta_i_h_min;
        public double Teta_i_h_min
        {
            get
            {
                return m_teta_i_h_min;
            }
            set
            {
                m_teta_i_h_min = value;
            }
        }
        string m_csGrund_teta_i_h_min;
        public string Grund_teta_i_h_min
        {
            get
            {
                return m_csGrund_teta_i_h_min;
            }
            set
            {
                m_csGrund_teta_i_h_min = value;
            }
        }
        double m_teta_i_c_max;
        public double Teta_i_c_max
        {
            get
            {
                return m_teta_i_c_max;
            }
            set
            {
                m_teta_i_c_max = value;
            }
        }
        string m_csGrund_teta_i_c_max;
        public string Grund_teta_i_c_max
        {
            get
            {
                return m_csGrund_teta_i_c_max;
            }
            set
            {
                m_csGrund_teta_i_c_max = value;
            }
        }
        /// <summary>
        /// Feuchte is a string with no Grund_ partner and no check against FeuchteStatus, so any
        /// text is accepted. Converting it with Enum.TryParse succeeds for the three member names
        /// and fails for unrelated words.
        /// </summary>
        string m_csFeuchte;
        public string Feuchte
        {
            get
            {
                return m_csFeuchte;
            }
            set
            {
                m_csFeuchte = value;
            }
        }
        /// <summary>
        /// V_A and V_A_geb are separate doubles, each with its own Grund_ text, and this class
        /// derives neither from the other.
        /// </summary>
        double m_V_A;
        public double V_A
        {
            get
            {
                return m_V_A;
            }
            set
            {
                m_V_A = value;
            }
        }
        string m_csGrund_V_A;
        public string Grund_V_A
        {
            get
            {
                return m_csGrund_V_A;
            }
            set
            {
                m_csGrund_V_A = value;
            }
        }
        double m_V_A_geb;
        public double V_A_geb
        {
            get
            {
                return m_V_A_geb;
            }
            set
            {
                m_V_A_geb = value;
            }
        }
        string m_csGrund_V_A_geb;
        public string Grund_V_A_geb
        {
            get
            {
                return m_csGrund_V_A_geb;
            }
            set
            {
                m_csGrund_V_A_geb = value;
            }
        }
        /// <summary>
        /// C_RLT and F_RLT are plain storage like the rest, and this class applies no formula to
        /// them.
        /// </summary>
        double m_C_RLT;
        public double C_RLT
        {
            get
            {
                return m_C_RLT;
            }
            set
            {
                m_C_RLT = value;
            }
        }
        string m_csGrund_C_RLT;
        public string Grund_C_RLT
        {
            get
            {
                return m_csGrund_C_RLT;
            }
            set
            {
                m_csGrund_C_RLT = value;
            }
        }
        double m_F_RLT;
        public double F_RLT
        {
            get
            {
                return m_F_RLT;
            }
            set
            {
                m_F_RLT = value;
            }
        }
        string m_csGrund_F_RLT;
        public string Grund_F_RLT
        {
            get
            {
                return m_csGrund_F_RLT;
            }
            set
            {
                m_csGrund_F_RLT = value;
            }
        }
        /// <summary>
        /// Q_l_p and Q_l_fac are the last double-and-Grund_ pairs. None of the properties after
        /// them has a Grund_ partner.
        /// </summary>
        double m_q_l_p;
        public double Q_l_p
        {
            get
            {
                return m_q_l_p;
            }
            set
            {
                m_q_l_p = value;
            }
        }
        string m_csGrund_q_l_p;
        public string Grund_q_l_p
        {
            get
            {
                return m_csGrund_q_l_p;
            }
            set
            {
                m_csGrund_q_l_p = value;
            }
        }
        double m_q_l_fac;
        public double Q_l_fac
        {
            get
            {
                return m_q_l_fac;
            }
            set
            {
                m_q_l_fac = value;
            }
        }
        string m_csGrund_q_l_fac;
        public string Grund_q_l_fac
        {
            get
            {
                return m_csGrund_q_l_fac;
            }
            set
            {
                m_csGrund_q_l_fac = value;
            }
        }


        /// <summary>
        /// Color is an int with no range check, so any value from int.MinValue to int.MaxValue is
        /// stored, and its interpretation is left to callers.
        /// </summary>
        int m_nColor;
        public int Color
        {
            get
            {
                return m_nColor;
            }
            set
            {
                m_nColor = value;
            }
        }
        /// <summary>
        /// KennwertTable is a string stored exactly as given. This class neither loads nor
        /// validates anything by it.
        /// </summary>
        string m_csKennwertTable;
        public string KennwertTable
        {
            get
            {
                return m_csKennwertTable;
            }
            set
            {
                m_csKennwertTable = value;
            }
        }
        /// <summary>
        /// Nutz and Nutz0 are two separate doubles with no Grund_ text, and assigning one never
        /// changes the other.
        /// </summary>
        double m_dNutz;
        public double Nutz
        {
            get
            {
                return m_dNutz;
            }
            set
            {
                m_dNutz = value;
            }
        }
        double m_dNutz0;
        public double Nutz0
        {
            get
            {
                return m_dNutz0;
            }
            set
            {
                m_dNutz0 = value;
            }
        }

        /// <summary>
        /// Profil10_100 is an int stored without any range check, so any int value is kept
        /// unchanged.
        /// </summary>
        int m_nProfil10_100;
        public int Profil10_100
        {
            get
            {
                return m_nProfil10_100;
            }
            set
            {
                m_nProfil10_100 = value;
            }
        }
    }
}
