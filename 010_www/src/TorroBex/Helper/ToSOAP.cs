/*
 * Maps an energy certificate from the XMLStructure types onto the V07 SOAP types of the same
 * shape, building a fresh object graph and never changing the input. The public entry point copies
 * scalar fields one by one. It hands nested objects, arrays and enum values to Convert overloads,
 * which the compiler picks from the argument's static type. Each enum overload is a switch that
 * turns a source member ItemNN into the target member _NN. A value without a case falls back to a
 * fixed default. Nullable or optional source fields are copied only when present, so absent data
 * stays at the new target object's initial value.
 */
using System;
using www.syverex.gv.at.SendEnergieausweis._2023.V07;

namespace TorroBex.Helper
{
    /// <summary>
    /// Has only static methods and no fields, so no state carries over from one conversion to the
    /// next. Every result object is created inside the call that returns it.
    /// </summary>
    public class ToSOAP
    {

        /// <summary>
        /// Entry point. It builds a V07 Energieausweis field by field from the XML-side object and
        /// returns it. The argument must not be null, because its fields are read straight away.
        /// Nested parts (energie entries, erfasser, gebaeude, kennzahlen, klima, attachments, extra
        /// plots, method details, zone) each go through their own overload. Fields the input leaves
        /// null or empty are skipped, so they keep the new object's initial value.
        /// </summary>
        public static Energieausweis Convert(XMLStructure.Energieausweis energieausweis)
        {
            // The result is always a new instance, so later changes to it never reach the input
            // object graph.
            Energieausweis energieausweisresult = new Energieausweis();

            // Plain assignments copy each value as it stands. Nothing is checked, trimmed or
            // reformatted, so a null or empty source value is carried over unchanged.
            energieausweisresult.adressid_syverex = energieausweis.adressid_syverex;
            energieausweisresult.b01ersteller = energieausweis.b01ersteller;
            energieausweisresult.b02erstellernummer = energieausweis.b02erstellernummer;
            energieausweisresult.b03organisation = energieausweis.b03organisation;
            // b04BereichsKennung is a nullable enum on the source side. A null value leaves the
            // target field untouched. A present value goes through the b04bereichskennung
            // overload, which maps any value other than XFN or XZVR to XERSB.
            if (energieausweis.b04BereichsKennung != null)
                energieausweisresult.b04BereichsKennung = Convert(energieausweis.b04BereichsKennung.Value);
            energieausweisresult.b05bereichsnummer = energieausweis.b05bereichsnummer;
            energieausweisresult.b06geschaeftszahl = energieausweis.b06geschaeftszahl;
            // Both date fields pass straight through with no parsing or range checks.
            energieausweisresult.b07ausstellungsdatum = energieausweis.b07ausstellungsdatum;
            energieausweisresult.b08gueltigkeitsdatum = energieausweis.b08gueltigkeitsdatum;

            // GetLength(0) on these one-dimensional arrays equals their Length. With both guards,
            // a null array and a zero-length array lead to the same result: no target array is
            // created.
            if (energieausweis.energie != null && energieausweis.energie.GetLength(0) > 0)
            {
                //Energien
                energieausweisresult.energie = new www.syverex.gv.at.SendEnergieausweis._2023.V07.Energie[energieausweis.energie.GetLength(0)];
                {
                    // Output order matches input order. Slot i of the new array always gets the
                    // converted input element i, so 3 input entries give a 3-element result with
                    // the same ordering.
                    for (int i = 0; i < energieausweis.energie.GetLength(0); i++)
                    {
                        energieausweisresult.energie[i] = new www.syverex.gv.at.SendEnergieausweis._2023.V07.Energie();
                        // This assignment replaces the instance created on the line above. Each
                        // slot ends up holding the fresh object returned by Convert(Energie),
                        // which builds its own nested arrays and enum values. A null input element
                        // would throw here, because Convert(Energie) reads its fields without
                        // checking.
                        energieausweisresult.energie[i] = Convert(energieausweis.energie[i]);
                    }
                }
            }

            // The erfasser, gebaeude, kennzahlen and klima sub-objects are each converted only
            // when the source reference is non-null. Their overloads read fields without checking,
            // so these guards keep a missing part from throwing.
            if (energieausweis.erfasser != null)
                energieausweisresult.erfasser = Convert(energieausweis.erfasser);
            if (energieausweis.gebaeude != null)
                energieausweisresult.gebaeude = Convert(energieausweis.gebaeude);

            // Convert(Kennzahlen) builds a complete new Kennzahlen, including its own optional
            // enum and nullable fields.
            if (energieausweis.kennzahlen != null)
                energieausweisresult.kennzahlen = Convert(energieausweis.kennzahlen);

            if (energieausweis.klima != null)
                energieausweisresult.klima = Convert(energieausweis.klima);
            // The contact and address fields below are copied without any checks, just like the
            // b-fields above.
            energieausweisresult.m14b09erstellermail = energieausweis.m14b09erstellermail;
            energieausweisresult.m14b10erstellertelefon = energieausweis.m14b10erstellertelefon;

            energieausweisresult.m14z04schreibweise = energieausweis.m14z04schreibweise;
            energieausweisresult.m14z05toptuernr = energieausweis.m14z05toptuernr;
            energieausweisresult.m14z06istop = energieausweis.m14z06istop;
            energieausweisresult.m14z07plz = energieausweis.m14z07plz;
            energieausweisresult.m14z08ort = energieausweis.m14z08ort;
            // IsNullOrEmpty treats null and "" alike. Either one leaves the target field at its
            // initial value instead of copying an empty string. The three aktzahl fields are each
            // checked on their own, so any combination of them can be sent.
            if (!string.IsNullOrEmpty(energieausweis.m14z09aktzahlma25))
                energieausweisresult.m14z09aktzahlma25 = energieausweis.m14z09aktzahlma25;
            if (!string.IsNullOrEmpty(energieausweis.m14z09aktzahlma37))
                energieausweisresult.m14z09aktzahlma37 = energieausweis.m14z09aktzahlma37;
            if (!string.IsNullOrEmpty(energieausweis.m14z09aktzahlwf))
                energieausweisresult.m14z09aktzahlwf = energieausweis.m14z09aktzahlwf;
            energieausweisresult.m14z10erstellerclient = energieausweis.m14z10erstellerclient;
            energieausweisresult.m14z11erstellerclientversion = energieausweis.m14z11erstellerclientversion;
            energieausweisresult.m14z12bauphysikdaten = energieausweis.m14z12bauphysikdaten;
            // These four enum fields are passed without a null check, so their source types are
            // plain (non-nullable) enums. A nullable value could not be handed to these overloads
            // without .Value. Each call always returns a defined target member, because every
            // overload has a default.
            energieausweisresult.m14z13ea_umfang = Convert(energieausweis.m14z13ea_umfang);
            // The m14z14oib_detail overload has a case only for Item05 and falls back to _05 as
            // well. Every input value therefore arrives as _05.
            energieausweisresult.m14z14oib_detail = Convert(energieausweis.m14z14oib_detail);
            energieausweisresult.m14z15erhwuerd = Convert(energieausweis.m14z15erhwuerd);
            energieausweisresult.m14z16erhwuerddetail = energieausweis.m14z16erhwuerddetail;
            // Values Item01 to Item03 map one to one. Any other value becomes _01.
            energieausweisresult.m14z17wbf = Convert(energieausweis.m14z17wbf);

            energieausweisresult.m14z19kommentar = energieausweis.m14z19kommentar;
            energieausweisresult.m14z20teilea = energieausweis.m14z20teilea;

            // This field is a nullable enum: .Value is read only after the null check, so an
            // absent value leaves the target field unset.
            if (energieausweis.m14z22vorhabenskennungdetail != null)
                energieausweisresult.m14z22vorhabenskennungdetail = Convert(energieausweis.m14z22vorhabenskennungdetail.Value);
            // The attachment array follows the same null-or-empty rule as energie. Each element is
            // wrapped in a new EaDaten that carries only m14z18eadaten.
            if (energieausweis.beilagen != null && energieausweis.beilagen.GetLength(0) > 0)
            {
                energieausweisresult.beilagen = new www.syverex.gv.at.SendEnergieausweis._2023.V07.EaDaten[energieausweis.beilagen.GetLength(0)];
                // Elements are converted in place by index. A null element would throw inside
                // Convert(EaDaten), which dereferences its argument without a check.
                for (int i = 0; i < energieausweis.beilagen.GetLength(0); i++)
                    energieausweisresult.beilagen[i] = Convert(energieausweis.beilagen[i]);
            }

            // Extra plots are copied only when the array is present and has at least one entry.
            // Each entry becomes a new Grundstuecke with its three g-fields copied unchanged.
            if (energieausweis.weitere_grundstuecke!= null && energieausweis.weitere_grundstuecke.GetLength(0) > 0)
            {
                energieausweisresult.weitere_grundstuecke = new www.syverex.gv.at.SendEnergieausweis._2023.V07.Grundstuecke[energieausweis.weitere_grundstuecke.GetLength(0)];
                for (int i = 0; i < energieausweis.weitere_grundstuecke.GetLength(0); i++)
                    energieausweisresult.weitere_grundstuecke[i] = Convert(energieausweis.weitere_grundstuecke[i]);
            }

            // These two identifiers are copied verbatim, with no validation.
            energieausweisresult.x01objnr = energieausweis.x01objnr;
            energieausweisresult.x02ntzlnr = energieausweis.x02ntzlnr;

            //Vorhaben
            energieausweisresult.x05vorhabenskennung = Convert(energieausweis.x05vorhabenskennung);
            // x07rlbasis has a case only for Item05 and also defaults to _05, so this field is
            // always sent as _05 whatever the input holds.
            energieausweisresult.x07rlbasis = Convert(energieausweis.x07rlbasis);

            //Kategorie
            energieausweisresult.x08eawkategorie = Convert(energieausweis.x08eawkategorie);

            // Only Item01 and Item02 have cases. Any other source value of x09erstellungsmethode
            // becomes _01.
            energieausweisresult.x09erstellungsmethode = Convert(energieausweis.x09erstellungsmethode);
            // The detail array follows the same rule as the other arrays. Null or empty input
            // leaves the target null, and otherwise each element becomes a new
            // ErstellmethodeDetail holding a single mapped enum value.
            if (energieausweis.x10erstellmethodedetail != null
                && energieausweis.x10erstellmethodedetail.GetLength(0) > 0
                )
            {
                energieausweisresult.x10erstellmethodedetail = new www.syverex.gv.at.SendEnergieausweis._2023.V07.ErstellmethodeDetail[energieausweis.x10erstellmethodedetail.GetLength(0)];
                for (int i = 0; i < energieausweis.x10erstellmethodedetail.GetLength(0); i++)
                    energieausweisresult.x10erstellmethodedetail[i] = Convert(energieausweis.x10erstellmethodedetail[i]);
            }

            // zone is optional. When it is present, only its number and description are carried
            // across.
            if (energieausweis.zone != null)
                energieausweisresult.zone = Convert(energieausweis.zone);

            // x14eaart is written unconditionally. Item01 to Item03 map one to one, and anything
            // else is sent as _01.
            energieausweisresult.x14eaart = Convert(energieausweis.x14eaart);

            // The returned graph shares no objects with the input: every nested object and array
            // was created inside this call. Strings and other reference-typed scalars are copied
            // as references.
            return energieausweisresult;
        }

        /// <summary>
        /// Builds a new EaDaten holding only m14z18eadaten. Any other member of the source EaDaten
        /// is not carried across. The argument must not be null.
        /// </summary>
        private static www.syverex.gv.at.SendEnergieausweis._2023.V07.EaDaten Convert(XMLStructure.EaDaten eaDaten)
        {
            return new www.syverex.gv.at.SendEnergieausweis._2023.V07.EaDaten()
            {
                m14z18eadaten = eaDaten.m14z18eadaten
            };

        }



        /// <summary>
        /// Item01 and Item02 map to _01 and _02. Any other value, including numeric values that
        /// match no named member, falls through to _01.
        /// </summary>
        private static www.syverex.gv.at.SendEnergieausweis._2023.V07.m14z22vorhabenskennungdetail Convert(XMLStructure.m14z22vorhabenskennungdetail m14z22vorhabenskennungdetail)
        {
            // Each case returns straight away, so control reaches the fallback return below only
            // for values with no case.
            switch (m14z22vorhabenskennungdetail)
            {
                case XMLStructure.m14z22vorhabenskennungdetail.Item01: return www.syverex.gv.at.SendEnergieausweis._2023.V07.m14z22vorhabenskennungdetail._01;
                case XMLStructure.m14z22vorhabenskennungdetail.Item02: return www.syverex.gv.at.SendEnergieausweis._2023.V07.m14z22vorhabenskennungdetail._02;
            }

            return www.syverex.gv.at.SendEnergieausweis._2023.V07.m14z22vorhabenskennungdetail._01;
        }

        /// <summary>
        /// Maps Item01, Item02 and Item03 to _01, _02 and _03. For example, Item03 becomes _03, and
        /// a value outside those three becomes _01.
        /// </summary>
        private static www.syverex.gv.at.SendEnergieausweis._2023.V07.x14eaart Convert(XMLStructure.x14eaart x14eaart)
        {
            switch (x14eaart)
            {
                case XMLStructure.x14eaart.Item01: return www.syverex.gv.at.SendEnergieausweis._2023.V07.x14eaart._01;
                case XMLStructure.x14eaart.Item02: return www.syverex.gv.at.SendEnergieausweis._2023.V07.x14eaart._02;
                case XMLStructure.x14eaart.Item03: return www.syverex.gv.at.SendEnergieausweis._2023.V07.x14eaart._03;
            }

            return www.syverex.gv.at.SendEnergieausweis._2023.V07.x14eaart._01;
        }

        /// <summary>
        /// Three cases map by number. Anything unlisted falls back to _01, the same value that
        /// Item01 gives, so a caller cannot tell an unlisted input from Item01 in the output.
        /// </summary>
        private static www.syverex.gv.at.SendEnergieausweis._2023.V07.m14z17wbf Convert(XMLStructure.m14z17wbf inp)
        {
            switch (inp)
            {
                case XMLStructure.m14z17wbf.Item01: return www.syverex.gv.at.SendEnergieausweis._2023.V07.m14z17wbf._01;
                case XMLStructure.m14z17wbf.Item02: return www.syverex.gv.at.SendEnergieausweis._2023.V07.m14z17wbf._02;
                case XMLStructure.m14z17wbf.Item03: return www.syverex.gv.at.SendEnergieausweis._2023.V07.m14z17wbf._03;
            }

            return www.syverex.gv.at.SendEnergieausweis._2023.V07.m14z17wbf._01;
        }

        /// <summary>
        /// Item01 to Item05 map one to one, and any other value falls through to _01.
        /// </summary>
        private static www.syverex.gv.at.SendEnergieausweis._2023.V07.m14z15erhwuerd Convert(XMLStructure.m14z15erhwuerd inp)
        {
            switch (inp)
            {
                case XMLStructure.m14z15erhwuerd.Item01: return www.syverex.gv.at.SendEnergieausweis._2023.V07.m14z15erhwuerd._01;
                case XMLStructure.m14z15erhwuerd.Item02: return www.syverex.gv.at.SendEnergieausweis._2023.V07.m14z15erhwuerd._02;
                case XMLStructure.m14z15erhwuerd.Item03: return www.syverex.gv.at.SendEnergieausweis._2023.V07.m14z15erhwuerd._03;
                case XMLStructure.m14z15erhwuerd.Item04: return www.syverex.gv.at.SendEnergieausweis._2023.V07.m14z15erhwuerd._04;
                case XMLStructure.m14z15erhwuerd.Item05: return www.syverex.gv.at.SendEnergieausweis._2023.V07.m14z15erhwuerd._05;
            }

            return www.syverex.gv.at.SendEnergieausweis._2023.V07.m14z15erhwuerd._01;
        }

        /// <summary>
        /// Only Item05 has a case, and the fallback is also _05. Every input therefore yields _05,
        /// for instance Item05 gives _05 and any other value also gives _05.
        /// </summary>
        private static www.syverex.gv.at.SendEnergieausweis._2023.V07.m14z14oib_detail Convert(XMLStructure.m14z14oib_detail inp)
        {
            switch (inp)
            {
                case XMLStructure.m14z14oib_detail.Item05: return www.syverex.gv.at.SendEnergieausweis._2023.V07.m14z14oib_detail._05;
            }

            return www.syverex.gv.at.SendEnergieausweis._2023.V07.m14z14oib_detail._05;
        }

        /// <summary>
        /// Copies the three g-fields unchanged into a new target instance. The argument must not be
        /// null, because its fields are read directly.
        /// </summary>
        private static www.syverex.gv.at.SendEnergieausweis._2023.V07.Grundstuecke Convert(XMLStructure.Grundstuecke grundstuecke)
        {
            return new www.syverex.gv.at.SendEnergieausweis._2023.V07.Grundstuecke
            {
                g06gnrbau = grundstuecke.g06gnrbau,
                g07gnr1 = grundstuecke.g07gnr1,
                g08gnr2 = grundstuecke.g08gnr2
            };
            
        }

        /// <summary>
        /// Converts one energie entry. It starts from a new target object and fills in only the
        /// fields the source actually carries. Nullable enum fields are mapped through their
        /// overloads only when set, and plain numeric fields are copied as they are. Because absent
        /// optional values are skipped, each one stays at the target's initial value rather than
        /// being forced to a default enum member.
        /// </summary>
        private static www.syverex.gv.at.SendEnergieausweis._2023.V07.Energie Convert(XMLStructure.Energie energie)
        {
            // A new Energie per call, so entries in the caller's array never share an instance.
            Energie energieresult = new Energie();

            // Like the other arrays in this class, nutzunganlage is checked for null first.
            // A null or empty array leaves the result field unset instead of sending an empty list.
            if (energie.nutzunganlage != null && energie.nutzunganlage.GetLength(0) > 0)
            {
                // The result array always has the same length as the source array. Each slot is
                // filled by the q01nutzunganlage overload, which maps Item01 to Item06 and sends
                // anything else as _01.
                energieresult.nutzunganlage = new www.syverex.gv.at.SendEnergieausweis._2023.V07.q01nutzunganlage[energie.nutzunganlage.GetLength(0)];
                for (int i = 0; i < energie.nutzunganlage.GetLength(0); i++)
                    energieresult.nutzunganlage[i] = Convert(energie.nutzunganlage[i]);
            }

            // HasValue and the != null checks below behave the same on Nullable<T>. In each case
            // .Value is read only when a value is present, so it cannot throw here.
            if (energie.q02energiebereitstellung.HasValue)
                energieresult.q02energiebereitstellung = Convert(energie.q02energiebereitstellung.Value);

            // Each nullable enum below is converted by the overload that matches its type. Every
            // one of those overloads returns a defined target member, falling back to _01 for
            // values it has no case for.
            if (energie.q03artenergiebsystem != null)
                energieresult.q03artenergiebsystem = Convert(energie.q03artenergiebsystem.Value);

            if (energie.q04artenergiebssystemdetail != null)
                energieresult.q04artenergiebssystemdetail = Convert(energie.q04artenergiebssystemdetail.Value);

            if (energie.q05beschickungkessel != null)
                energieresult.q05beschickungkessel = Convert(energie.q05beschickungkessel.Value);

            // Year, power and volume values below are copied without range checks or unit
            // conversion.
            energieresult.q06baujahranlage = energie.q06baujahranlage;

            // Baujahrkategorie is mapped only when present. Its overload has cases for 01 to 04,
            // 06, 08 and 09, and sends any other value as _01.
            if (energie.q07baujahrkategorieanlage.HasValue)
                energieresult.q07baujahrkategorieanlage = Convert(energie.q07baujahrkategorieanlage.Value);
            // These two power values are plain copies. The target receives exactly what the source
            // holds, including zero.
            energieresult.q08brennstoffwaermeleistung = energie.q08brennstoffwaermeleistung;
            energieresult.q09nennwaermeleistung = energie.q09nennwaermeleistung;
            // Set only when present. The photovoltaic-integration overload maps Item01 to Item03
            // and falls back to _01.
            if (energie.q10gebaeudeintegrphotovol != null)
                energieresult.q10gebaeudeintegrphotovol = Convert(energie.q10gebaeudeintegrphotovol.Value);
            energieresult.q11kollektorflaeche = energie.q11kollektorflaeche;
            // q12betriebsart goes through the overload that takes its source enum type. That
            // overload maps Item01 to Item09 one to one.
            if (energie.q12betriebsart != null)
                energieresult.q12betriebsart = Convert(energie.q12betriebsart.Value);
            // The fuel or energy carrier overload has 30 cases (Item01 to Item30). An unlisted
            // value is sent as _01.
            if (energie.q13artbrennstoffenergietr != null)
                energieresult.q13artbrennstoffenergietr = Convert(energie.q13artbrennstoffenergietr.Value);
            // Heat-storage type is converted only when present, through an overload with cases
            // Item01 to Item09.
            if (energie.q14artwaermespeicher != null)
                energieresult.q14artwaermespeicher = Convert(energie.q14artwaermespeicher.Value);
            energieresult.q15nennvolumenwaermespeicher = energie.q15nennvolumenwaermespeicher;
            if (energie.q16artwaermesystemheiz != null)
                energieresult.q16artwaermesystemheiz = Convert(energie.q16artwaermesystemheiz.Value);
            // System temperatures use an overload with 15 cases. A present value without a case
            // becomes _01.
            if (energie.q17systemtemperaturen != null)
                energieresult.q17systemtemperaturen = Convert(energie.q17systemtemperaturen.Value);
            if (energie.q18artkuehlsystem != null)
                energieresult.q18artkuehlsystem = Convert(energie.q18artkuehlsystem.Value);

            // The cooling detail, chiller type, refrigerant and chiller detail are each optional
            // and are converted on their own. Setting one does not require any of the others.
            if (energie.q19artkuehlsystemdetail != null)
                energieresult.q19artkuehlsystemdetail = Convert(energie.q19artkuehlsystemdetail.Value);
            if (energie.q20artkaeltemaschine != null)
                energieresult.q20artkaeltemaschine = Convert(energie.q20artkaeltemaschine.Value);
            if (energie.q21artkaeltemittel != null)
                energieresult.q21artkaeltemittel = Convert(energie.q21artkaeltemittel.Value);
            if (energie.q22artkaeltemaschinedetail != null)
                energieresult.q22artkaeltemaschinedetail = Convert(energie.q22artkaeltemaschinedetail.Value);
            // This q23 power value is copied as is, separately from the q09 value above.
            energieresult.q23nennwaermeleistung = energie.q23nennwaermeleistung;
            if (energie.q24artbefeuchtung != null)
                energieresult.q24artbefeuchtung = Convert(energie.q24artbefeuchtung.Value);
            // q25stromspeicher is assigned directly, with no enum mapping, once it is known to be
            // non-null. An absent value leaves the target field unset.
            if (energie.q25stromspeicher != null)
                energieresult.q25stromspeicher = energie.q25stromspeicher;
            // q26photovoltaik is copied unconditionally, so null or zero values go across
            // unchanged.
            energieresult.q26photovoltaik = energie.q26photovoltaik;


            // The caller places this object into its own result array at the same index as the
            // source entry.
            return energieresult;
        }



        /// <summary>
        /// Maps usage values Item01 to Item06 to _01 to _06. For example, Item04 becomes _04.
        /// </summary>
        private static www.syverex.gv.at.SendEnergieausweis._2023.V07.q01nutzunganlage Convert(XMLStructure.q01nutzunganlage energienutzung)
        {
            switch (energienutzung)
            {
                case XMLStructure.q01nutzunganlage.Item01:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q01nutzunganlage._01;
                case XMLStructure.q01nutzunganlage.Item02:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q01nutzunganlage._02;
                case XMLStructure.q01nutzunganlage.Item03:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q01nutzunganlage._03;
                case XMLStructure.q01nutzunganlage.Item04:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q01nutzunganlage._04;
                case XMLStructure.q01nutzunganlage.Item05:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q01nutzunganlage._05;
                case XMLStructure.q01nutzunganlage.Item06:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q01nutzunganlage._06;

            }

            // Reached only for a value outside Item01 to Item06, which is then sent as _01.
            return www.syverex.gv.at.SendEnergieausweis._2023.V07.q01nutzunganlage._01;


        }

        /// <summary>
        /// A one-to-one table of 30 cases: ItemNN returns _NN, so Item17 gives _17. Adding a source
        /// member means adding a case here too. Otherwise the new member would silently be sent as
        /// _01.
        /// </summary>
        private static www.syverex.gv.at.SendEnergieausweis._2023.V07.q13artbrennstoffenergietraeger Convert(XMLStructure.q13artbrennstoffenergietraeger q13artbrennstoffenergietraeger)
        {
            switch (q13artbrennstoffenergietraeger)
            {
                case XMLStructure.q13artbrennstoffenergietraeger.Item01:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q13artbrennstoffenergietraeger._01;
                case XMLStructure.q13artbrennstoffenergietraeger.Item02:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q13artbrennstoffenergietraeger._02;
                case XMLStructure.q13artbrennstoffenergietraeger.Item03:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q13artbrennstoffenergietraeger._03;
                case XMLStructure.q13artbrennstoffenergietraeger.Item04:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q13artbrennstoffenergietraeger._04;
                case XMLStructure.q13artbrennstoffenergietraeger.Item05:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q13artbrennstoffenergietraeger._05;
                case XMLStructure.q13artbrennstoffenergietraeger.Item06:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q13artbrennstoffenergietraeger._06;
                case XMLStructure.q13artbrennstoffenergietraeger.Item07:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q13artbrennstoffenergietraeger._07;
                case XMLStructure.q13artbrennstoffenergietraeger.Item08:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q13artbrennstoffenergietraeger._08;
                case XMLStructure.q13artbrennstoffenergietraeger.Item09:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q13artbrennstoffenergietraeger._09;
                case XMLStructure.q13artbrennstoffenergietraeger.Item10:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q13artbrennstoffenergietraeger._10;
                case XMLStructure.q13artbrennstoffenergietraeger.Item11:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q13artbrennstoffenergietraeger._11;
                case XMLStructure.q13artbrennstoffenergietraeger.Item12:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q13artbrennstoffenergietraeger._12;
                case XMLStructure.q13artbrennstoffenergietraeger.Item13:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q13artbrennstoffenergietraeger._13;
                case XMLStructure.q13artbrennstoffenergietraeger.Item14:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q13artbrennstoffenergietraeger._14;
                case XMLStructure.q13artbrennstoffenergietraeger.Item15:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q13artbrennstoffenergietraeger._15;
                case XMLStructure.q13artbrennstoffenergietraeger.Item16:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q13artbrennstoffenergietraeger._16;
                case XMLStructure.q13artbrennstoffenergietraeger.Item17:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q13artbrennstoffenergietraeger._17;
                case XMLStructure.q13artbrennstoffenergietraeger.Item18:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q13artbrennstoffenergietraeger._18;
                case XMLStructure.q13artbrennstoffenergietraeger.Item19:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q13artbrennstoffenergietraeger._19;
                case XMLStructure.q13artbrennstoffenergietraeger.Item20:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q13artbrennstoffenergietraeger._20;
                case XMLStructure.q13artbrennstoffenergietraeger.Item21:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q13artbrennstoffenergietraeger._21;
                case XMLStructure.q13artbrennstoffenergietraeger.Item22:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q13artbrennstoffenergietraeger._22;
                case XMLStructure.q13artbrennstoffenergietraeger.Item23:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q13artbrennstoffenergietraeger._23;
                case XMLStructure.q13artbrennstoffenergietraeger.Item24:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q13artbrennstoffenergietraeger._24;
                case XMLStructure.q13artbrennstoffenergietraeger.Item25:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q13artbrennstoffenergietraeger._25;
                case XMLStructure.q13artbrennstoffenergietraeger.Item26:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q13artbrennstoffenergietraeger._26;
                case XMLStructure.q13artbrennstoffenergietraeger.Item27:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q13artbrennstoffenergietraeger._27;
                case XMLStructure.q13artbrennstoffenergietraeger.Item28:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q13artbrennstoffenergietraeger._28;
                case XMLStructure.q13artbrennstoffenergietraeger.Item29:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q13artbrennstoffenergietraeger._29;
                case XMLStructure.q13artbrennstoffenergietraeger.Item30:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q13artbrennstoffenergietraeger._30;

            }
            // The fallback for any value with no case is _01.
            return www.syverex.gv.at.SendEnergieausweis._2023.V07.q13artbrennstoffenergietraeger._01;
        }

        /// <summary>
        /// Nine heat-storage cases map by number, with _01 as the fallback. The type name is
        /// spelled "wermespeicher" on both the source and the target side, and the cases use that
        /// spelling as it stands.
        /// </summary>
        private static www.syverex.gv.at.SendEnergieausweis._2023.V07.q14artwermespeicher Convert(XMLStructure.q14artwermespeicher q14artwermespeicher)
        {
            switch (q14artwermespeicher)
            {
                case XMLStructure.q14artwermespeicher.Item01:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q14artwermespeicher._01;
                case XMLStructure.q14artwermespeicher.Item02:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q14artwermespeicher._02;
                case XMLStructure.q14artwermespeicher.Item03:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q14artwermespeicher._03;
                case XMLStructure.q14artwermespeicher.Item04:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q14artwermespeicher._04;
                case XMLStructure.q14artwermespeicher.Item05:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q14artwermespeicher._05;
                case XMLStructure.q14artwermespeicher.Item06:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q14artwermespeicher._06;
                case XMLStructure.q14artwermespeicher.Item07:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q14artwermespeicher._07;
                case XMLStructure.q14artwermespeicher.Item08:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q14artwermespeicher._08;
                case XMLStructure.q14artwermespeicher.Item09:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q14artwermespeicher._09;
            }
            // Values other than Item01 to Item09 arrive as _01.
            return www.syverex.gv.at.SendEnergieausweis._2023.V07.q14artwermespeicher._01;
        }

        /// <summary>
        /// Four cases. Item01 to Item04 map by number, and anything else becomes _01.
        /// </summary>
        private static www.syverex.gv.at.SendEnergieausweis._2023.V07.q16artwaermesystemheiz Convert(XMLStructure.q16artwaermesystemheiz q16artwaermesystemheiz)
        {
            switch (q16artwaermesystemheiz)
            {
                case XMLStructure.q16artwaermesystemheiz.Item01:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q16artwaermesystemheiz._01;
                case XMLStructure.q16artwaermesystemheiz.Item02:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q16artwaermesystemheiz._02;
                case XMLStructure.q16artwaermesystemheiz.Item03:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q16artwaermesystemheiz._03;
                case XMLStructure.q16artwaermesystemheiz.Item04:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q16artwaermesystemheiz._04;
            }
            return www.syverex.gv.at.SendEnergieausweis._2023.V07.q16artwaermesystemheiz._01;
        }

        /// <summary>
        /// Fifteen cases, Item01 to Item15, map by number. For example, Item12 becomes _12, and an
        /// unlisted value becomes _01.
        /// </summary>
        private static www.syverex.gv.at.SendEnergieausweis._2023.V07.q17systemtemperaturen Convert(XMLStructure.q17systemtemperaturen q17systemtemperaturen)
        {
            switch (q17systemtemperaturen)
            {
                case XMLStructure.q17systemtemperaturen.Item01:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q17systemtemperaturen._01;
                case XMLStructure.q17systemtemperaturen.Item02:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q17systemtemperaturen._02;
                case XMLStructure.q17systemtemperaturen.Item03:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q17systemtemperaturen._03;
                case XMLStructure.q17systemtemperaturen.Item04:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q17systemtemperaturen._04;
                case XMLStructure.q17systemtemperaturen.Item05:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q17systemtemperaturen._05;
                case XMLStructure.q17systemtemperaturen.Item06:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q17systemtemperaturen._06;
                case XMLStructure.q17systemtemperaturen.Item07:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q17systemtemperaturen._07;
                case XMLStructure.q17systemtemperaturen.Item08:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q17systemtemperaturen._08;
                case XMLStructure.q17systemtemperaturen.Item09:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q17systemtemperaturen._09;
                case XMLStructure.q17systemtemperaturen.Item10:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q17systemtemperaturen._10;
                case XMLStructure.q17systemtemperaturen.Item11:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q17systemtemperaturen._11;
                case XMLStructure.q17systemtemperaturen.Item12:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q17systemtemperaturen._12;
                case XMLStructure.q17systemtemperaturen.Item13:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q17systemtemperaturen._13;
                case XMLStructure.q17systemtemperaturen.Item14:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q17systemtemperaturen._14;
                case XMLStructure.q17systemtemperaturen.Item15:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q17systemtemperaturen._15;
            }
            return www.syverex.gv.at.SendEnergieausweis._2023.V07.q17systemtemperaturen._01;
        }

        /// <summary>
        /// Six cooling-system cases map by number. A value outside Item01 to Item06 is sent as _01.
        /// </summary>
        private static www.syverex.gv.at.SendEnergieausweis._2023.V07.q18artkuehlsystem Convert(XMLStructure.q18artkuehlsystem q18artkuehlsystem)
        {
            switch (q18artkuehlsystem)
            {
                case XMLStructure.q18artkuehlsystem.Item01:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q18artkuehlsystem._01;
                case XMLStructure.q18artkuehlsystem.Item02:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q18artkuehlsystem._02;
                case XMLStructure.q18artkuehlsystem.Item03:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q18artkuehlsystem._03;
                case XMLStructure.q18artkuehlsystem.Item04:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q18artkuehlsystem._04;
                case XMLStructure.q18artkuehlsystem.Item05:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q18artkuehlsystem._05;
                case XMLStructure.q18artkuehlsystem.Item06:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q18artkuehlsystem._06;
            }
            return www.syverex.gv.at.SendEnergieausweis._2023.V07.q18artkuehlsystem._01;
        }

        /// <summary>
        /// Nine cases, Item01 to Item09, map one to one, with _01 as the fallback.
        /// </summary>
        private static www.syverex.gv.at.SendEnergieausweis._2023.V07.q19artkuehlsystemdetail Convert(XMLStructure.q19artkuehlsystemdetail q19artkuehlsystemdetail)
        {
            switch (q19artkuehlsystemdetail)
            {
                case XMLStructure.q19artkuehlsystemdetail.Item01:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q19artkuehlsystemdetail._01;
                case XMLStructure.q19artkuehlsystemdetail.Item02:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q19artkuehlsystemdetail._02;
                case XMLStructure.q19artkuehlsystemdetail.Item03:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q19artkuehlsystemdetail._03;
                case XMLStructure.q19artkuehlsystemdetail.Item04:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q19artkuehlsystemdetail._04;
                case XMLStructure.q19artkuehlsystemdetail.Item05:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q19artkuehlsystemdetail._05;
                case XMLStructure.q19artkuehlsystemdetail.Item06:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q19artkuehlsystemdetail._06;
                case XMLStructure.q19artkuehlsystemdetail.Item07:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q19artkuehlsystemdetail._07;
                case XMLStructure.q19artkuehlsystemdetail.Item08:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q19artkuehlsystemdetail._08;
                case XMLStructure.q19artkuehlsystemdetail.Item09:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q19artkuehlsystemdetail._09;
            }
            return www.syverex.gv.at.SendEnergieausweis._2023.V07.q19artkuehlsystemdetail._01;
        }

        /// <summary>
        /// Only two cases. Item02 gives _02, and every other value, Item01 included, gives _01.
        /// </summary>
        private static www.syverex.gv.at.SendEnergieausweis._2023.V07.q20artkaeltemaschine Convert(XMLStructure.q20artkaeltemaschine q20artkaeltemaschine)
        {
            switch (q20artkaeltemaschine)
            {
                case XMLStructure.q20artkaeltemaschine.Item01:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q20artkaeltemaschine._01;
                case XMLStructure.q20artkaeltemaschine.Item02:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q20artkaeltemaschine._02;
            }
            return www.syverex.gv.at.SendEnergieausweis._2023.V07.q20artkaeltemaschine._01;
        }

        /// <summary>
        /// Seven refrigerant cases map by number, and any other value falls back to _01.
        /// </summary>
        private static www.syverex.gv.at.SendEnergieausweis._2023.V07.q21artkaeltemittel Convert(XMLStructure.q21artkaeltemittel q21artkaeltemittel)
        {
            switch (q21artkaeltemittel)
            {
                case XMLStructure.q21artkaeltemittel.Item01:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q21artkaeltemittel._01;
                case XMLStructure.q21artkaeltemittel.Item02:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q21artkaeltemittel._02;
                case XMLStructure.q21artkaeltemittel.Item03:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q21artkaeltemittel._03;
                case XMLStructure.q21artkaeltemittel.Item04:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q21artkaeltemittel._04;
                case XMLStructure.q21artkaeltemittel.Item05:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q21artkaeltemittel._05;
                case XMLStructure.q21artkaeltemittel.Item06:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q21artkaeltemittel._06;
                case XMLStructure.q21artkaeltemittel.Item07:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q21artkaeltemittel._07;
            }
            return www.syverex.gv.at.SendEnergieausweis._2023.V07.q21artkaeltemittel._01;
        }

        /// <summary>
        /// Three cases map by number. Any value outside Item01 to Item03 becomes _01.
        /// </summary>
        private static www.syverex.gv.at.SendEnergieausweis._2023.V07.q22artkaeltemaschinedetail Convert(XMLStructure.q22artkaeltemaschinedetail q22artkaeltemaschinedetail)
        {
            switch (q22artkaeltemaschinedetail)
            {
                case XMLStructure.q22artkaeltemaschinedetail.Item01:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q22artkaeltemaschinedetail._01;
                case XMLStructure.q22artkaeltemaschinedetail.Item02:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q22artkaeltemaschinedetail._02;
                case XMLStructure.q22artkaeltemaschinedetail.Item03:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q22artkaeltemaschinedetail._03;
            }
            return www.syverex.gv.at.SendEnergieausweis._2023.V07.q22artkaeltemaschinedetail._01;
        }

        /// <summary>
        /// Two cases. Item02 gives _02, and anything else gives _01.
        /// </summary>
        private static www.syverex.gv.at.SendEnergieausweis._2023.V07.q24artbefeuchtung Convert(XMLStructure.q24artbefeuchtung q24artbefeuchtung)
        {
            switch (q24artbefeuchtung)
            {
                case XMLStructure.q24artbefeuchtung.Item01:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q24artbefeuchtung._01;
                case XMLStructure.q24artbefeuchtung.Item02:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q24artbefeuchtung._02;
            }
            return www.syverex.gv.at.SendEnergieausweis._2023.V07.q24artbefeuchtung._01;
        }

        /// <summary>
        /// Nine operating-mode cases, Item01 to Item09, map by number, with _01 as the fallback.
        /// </summary>
        private static www.syverex.gv.at.SendEnergieausweis._2023.V07.q12energiebereitstellungbetriebsart Convert(XMLStructure.q12energiebereitstellungbetriebsart q12energiebereitstellungbetriebsart)
        {
            switch (q12energiebereitstellungbetriebsart)
            {
                case XMLStructure.q12energiebereitstellungbetriebsart.Item01:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q12energiebereitstellungbetriebsart._01;
                case XMLStructure.q12energiebereitstellungbetriebsart.Item02:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q12energiebereitstellungbetriebsart._02;
                case XMLStructure.q12energiebereitstellungbetriebsart.Item03:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q12energiebereitstellungbetriebsart._03;
                case XMLStructure.q12energiebereitstellungbetriebsart.Item04:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q12energiebereitstellungbetriebsart._04;
                case XMLStructure.q12energiebereitstellungbetriebsart.Item05:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q12energiebereitstellungbetriebsart._05;
                case XMLStructure.q12energiebereitstellungbetriebsart.Item06:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q12energiebereitstellungbetriebsart._06;
                case XMLStructure.q12energiebereitstellungbetriebsart.Item07:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q12energiebereitstellungbetriebsart._07;
                case XMLStructure.q12energiebereitstellungbetriebsart.Item08:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q12energiebereitstellungbetriebsart._08;
                case XMLStructure.q12energiebereitstellungbetriebsart.Item09:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q12energiebereitstellungbetriebsart._09;

            }
            return www.syverex.gv.at.SendEnergieausweis._2023.V07.q12energiebereitstellungbetriebsart._01;
        }

        /// <summary>
        /// Three cases map by number, and unlisted values become _01.
        /// </summary>
        private static www.syverex.gv.at.SendEnergieausweis._2023.V07.q10gebaeudeintegrationphotovoltaik Convert(XMLStructure.q10gebaeudeintegrationphotovoltaik q10gebaeudeintegrationphotovoltaik)
        {
            switch (q10gebaeudeintegrationphotovoltaik)
            {
                case XMLStructure.q10gebaeudeintegrationphotovoltaik.Item01:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q10gebaeudeintegrationphotovoltaik._01;
                case XMLStructure.q10gebaeudeintegrationphotovoltaik.Item02:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q10gebaeudeintegrationphotovoltaik._02;
                case XMLStructure.q10gebaeudeintegrationphotovoltaik.Item03:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q10gebaeudeintegrationphotovoltaik._03;

            }
            return www.syverex.gv.at.SendEnergieausweis._2023.V07.q10gebaeudeintegrationphotovoltaik._01;
        }

        /// <summary>
        /// Only 01, 02, 03, 04, 06, 08 and 09 have cases. Any other value, such as a member
        /// numbered 05 or 07 if the source enum defines one, reaches the fallback and is sent as
        /// _01, for example Item06 gives _06.
        /// </summary>
        private static www.syverex.gv.at.SendEnergieausweis._2023.V07.q07baujahrkategorieanlage Convert(XMLStructure.q07baujahrkategorieanlage q07baujahrkategorieanlage)
        {
            switch (q07baujahrkategorieanlage)
            {
                case XMLStructure.q07baujahrkategorieanlage.Item01:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q07baujahrkategorieanlage._01;
                case XMLStructure.q07baujahrkategorieanlage.Item02:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q07baujahrkategorieanlage._02;
                case XMLStructure.q07baujahrkategorieanlage.Item03:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q07baujahrkategorieanlage._03;
                case XMLStructure.q07baujahrkategorieanlage.Item04:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q07baujahrkategorieanlage._04;
                case XMLStructure.q07baujahrkategorieanlage.Item06:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q07baujahrkategorieanlage._06;
                case XMLStructure.q07baujahrkategorieanlage.Item08:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q07baujahrkategorieanlage._08;
                case XMLStructure.q07baujahrkategorieanlage.Item09:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q07baujahrkategorieanlage._09;
            }
            return www.syverex.gv.at.SendEnergieausweis._2023.V07.q07baujahrkategorieanlage._01;
        }

        /// <summary>
        /// Five cases, Item01 to Item05, map by number, and anything else becomes _01.
        /// </summary>
        private static www.syverex.gv.at.SendEnergieausweis._2023.V07.q05beschickungkessel Convert(XMLStructure.q05beschickungkessel q05beschickungkessel)
        {
            switch (q05beschickungkessel)
            {
                case XMLStructure.q05beschickungkessel.Item01:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q05beschickungkessel._01;
                case XMLStructure.q05beschickungkessel.Item02:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q05beschickungkessel._02;
                case XMLStructure.q05beschickungkessel.Item03:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q05beschickungkessel._03;
                case XMLStructure.q05beschickungkessel.Item04:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q05beschickungkessel._04;
                case XMLStructure.q05beschickungkessel.Item05:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q05beschickungkessel._05;

            }
            return www.syverex.gv.at.SendEnergieausweis._2023.V07.q05beschickungkessel._01;
        }

        /// <summary>
        /// The cases cover 01 to 11, 16, 17 and 19 to 41. The numbers 12 to 15 and 18 have no case,
        /// so any source value numbered that way is sent as _01. For example, Item16 gives _16 and
        /// Item33 gives _33.
        /// </summary>
        private static www.syverex.gv.at.SendEnergieausweis._2023.V07.q04energiebereitstellungsystemdetail Convert(XMLStructure.q04energiebereitstellungsystemdetail q04energiebereitstellungsystemdetail)
        {
            switch (q04energiebereitstellungsystemdetail)
            {
                case XMLStructure.q04energiebereitstellungsystemdetail.Item01:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q04energiebereitstellungsystemdetail._01;
                case XMLStructure.q04energiebereitstellungsystemdetail.Item02:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q04energiebereitstellungsystemdetail._02;
                case XMLStructure.q04energiebereitstellungsystemdetail.Item03:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q04energiebereitstellungsystemdetail._03;
                case XMLStructure.q04energiebereitstellungsystemdetail.Item04:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q04energiebereitstellungsystemdetail._04;
                case XMLStructure.q04energiebereitstellungsystemdetail.Item05:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q04energiebereitstellungsystemdetail._05;
                case XMLStructure.q04energiebereitstellungsystemdetail.Item06:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q04energiebereitstellungsystemdetail._06;
                case XMLStructure.q04energiebereitstellungsystemdetail.Item07:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q04energiebereitstellungsystemdetail._07;
                case XMLStructure.q04energiebereitstellungsystemdetail.Item08:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q04energiebereitstellungsystemdetail._08;
                case XMLStructure.q04energiebereitstellungsystemdetail.Item09:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q04energiebereitstellungsystemdetail._09;
                case XMLStructure.q04energiebereitstellungsystemdetail.Item10:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q04energiebereitstellungsystemdetail._10;
                case XMLStructure.q04energiebereitstellungsystemdetail.Item11:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q04energiebereitstellungsystemdetail._11;
                case XMLStructure.q04energiebereitstellungsystemdetail.Item16:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q04energiebereitstellungsystemdetail._16;
                case XMLStructure.q04energiebereitstellungsystemdetail.Item17:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q04energiebereitstellungsystemdetail._17;
                case XMLStructure.q04energiebereitstellungsystemdetail.Item19:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q04energiebereitstellungsystemdetail._19;
                case XMLStructure.q04energiebereitstellungsystemdetail.Item20:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q04energiebereitstellungsystemdetail._20;
                case XMLStructure.q04energiebereitstellungsystemdetail.Item21:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q04energiebereitstellungsystemdetail._21;
                case XMLStructure.q04energiebereitstellungsystemdetail.Item22:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q04energiebereitstellungsystemdetail._22;
                case XMLStructure.q04energiebereitstellungsystemdetail.Item23:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q04energiebereitstellungsystemdetail._23;
                case XMLStructure.q04energiebereitstellungsystemdetail.Item24:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q04energiebereitstellungsystemdetail._24;
                case XMLStructure.q04energiebereitstellungsystemdetail.Item25:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q04energiebereitstellungsystemdetail._25;
                case XMLStructure.q04energiebereitstellungsystemdetail.Item26:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q04energiebereitstellungsystemdetail._26;
                case XMLStructure.q04energiebereitstellungsystemdetail.Item27:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q04energiebereitstellungsystemdetail._27;
                case XMLStructure.q04energiebereitstellungsystemdetail.Item28:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q04energiebereitstellungsystemdetail._28;
                case XMLStructure.q04energiebereitstellungsystemdetail.Item29:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q04energiebereitstellungsystemdetail._29;
                case XMLStructure.q04energiebereitstellungsystemdetail.Item30:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q04energiebereitstellungsystemdetail._30;
                case XMLStructure.q04energiebereitstellungsystemdetail.Item31:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q04energiebereitstellungsystemdetail._31;
                case XMLStructure.q04energiebereitstellungsystemdetail.Item32:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q04energiebereitstellungsystemdetail._32;
                case XMLStructure.q04energiebereitstellungsystemdetail.Item33:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q04energiebereitstellungsystemdetail._33;
                case XMLStructure.q04energiebereitstellungsystemdetail.Item34:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q04energiebereitstellungsystemdetail._34;
                case XMLStructure.q04energiebereitstellungsystemdetail.Item35:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q04energiebereitstellungsystemdetail._35;
                case XMLStructure.q04energiebereitstellungsystemdetail.Item36:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q04energiebereitstellungsystemdetail._36;
                case XMLStructure.q04energiebereitstellungsystemdetail.Item37:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q04energiebereitstellungsystemdetail._37;
                case XMLStructure.q04energiebereitstellungsystemdetail.Item38:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q04energiebereitstellungsystemdetail._38;
                case XMLStructure.q04energiebereitstellungsystemdetail.Item39:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q04energiebereitstellungsystemdetail._39;
                case XMLStructure.q04energiebereitstellungsystemdetail.Item40:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q04energiebereitstellungsystemdetail._40;
                case XMLStructure.q04energiebereitstellungsystemdetail.Item41:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q04energiebereitstellungsystemdetail._41;
            }
            // This is the single fallback for every number missing from the switch above.
            return www.syverex.gv.at.SendEnergieausweis._2023.V07.q04energiebereitstellungsystemdetail._01;
        }

        /// <summary>
        /// Ten cases map by number, Item01 to Item10, with _01 as the fallback.
        /// </summary>
        private static www.syverex.gv.at.SendEnergieausweis._2023.V07.q03energiebereitstellungsystem Convert(XMLStructure.q03energiebereitstellungsystem q03energiebereitstellungsystem)
        {
            switch (q03energiebereitstellungsystem)
            {
                case XMLStructure.q03energiebereitstellungsystem.Item01:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q03energiebereitstellungsystem._01;
                case XMLStructure.q03energiebereitstellungsystem.Item02:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q03energiebereitstellungsystem._02;
                case XMLStructure.q03energiebereitstellungsystem.Item03:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q03energiebereitstellungsystem._03;
                case XMLStructure.q03energiebereitstellungsystem.Item04:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q03energiebereitstellungsystem._04;
                case XMLStructure.q03energiebereitstellungsystem.Item05:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q03energiebereitstellungsystem._05;
                case XMLStructure.q03energiebereitstellungsystem.Item06:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q03energiebereitstellungsystem._06;
                case XMLStructure.q03energiebereitstellungsystem.Item07:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q03energiebereitstellungsystem._07;
                case XMLStructure.q03energiebereitstellungsystem.Item08:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q03energiebereitstellungsystem._08;
                case XMLStructure.q03energiebereitstellungsystem.Item09:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q03energiebereitstellungsystem._09;
                case XMLStructure.q03energiebereitstellungsystem.Item10:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q03energiebereitstellungsystem._10;
            }
            return www.syverex.gv.at.SendEnergieausweis._2023.V07.q03energiebereitstellungsystem._01;
        }

        /// <summary>
        /// Two cases. Item02 gives _02, and anything else gives _01.
        /// </summary>
        private static www.syverex.gv.at.SendEnergieausweis._2023.V07.q02energiebereitstellung Convert(XMLStructure.q02energiebereitstellung q02energiebereitstellung)
        {
            switch (q02energiebereitstellung)
            {
                case XMLStructure.q02energiebereitstellung.Item01:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q02energiebereitstellung._01;
                case XMLStructure.q02energiebereitstellung.Item02:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.q02energiebereitstellung._02;
            }
            return www.syverex.gv.at.SendEnergieausweis._2023.V07.q02energiebereitstellung._01;
        }

        /// <summary>
        /// Public, like several overloads below, so code outside this class can map a single
        /// category value without converting a whole certificate. Item01 to Item03 map one to one,
        /// and anything else becomes _01.
        /// </summary>
        public static www.syverex.gv.at.SendEnergieausweis._2023.V07.x08energieausweis_kategorie Convert(XMLStructure.x08energieausweis_kategorie x08energieausweis_kategorie)
        {
            switch (x08energieausweis_kategorie)
            {
                case XMLStructure.x08energieausweis_kategorie.Item01:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.x08energieausweis_kategorie._01;
                case XMLStructure.x08energieausweis_kategorie.Item02:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.x08energieausweis_kategorie._02;
                case XMLStructure.x08energieausweis_kategorie.Item03:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.x08energieausweis_kategorie._03;
            }
            return www.syverex.gv.at.SendEnergieausweis._2023.V07.x08energieausweis_kategorie._01;
        }

        /// <summary>
        /// Has a single case, Item05, and falls back to _05, so the result is _05 for every input.
        /// </summary>
        public static www.syverex.gv.at.SendEnergieausweis._2023.V07.x07rlbasis Convert(XMLStructure.x07rlbasis x07rlbasis)
        {
            switch (x07rlbasis)
            {
                case XMLStructure.x07rlbasis.Item05:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.x07rlbasis._05;
            }
            return www.syverex.gv.at.SendEnergieausweis._2023.V07.x07rlbasis._05;
        }

        /// <summary>
        /// Three cases map by number. Any other value becomes _01.
        /// </summary>
        public static www.syverex.gv.at.SendEnergieausweis._2023.V07.x05vorhabenkennung Convert(XMLStructure.x05vorhabenkennung x05vorhabenkennung)
        {
            switch (x05vorhabenkennung)
            {
                case XMLStructure.x05vorhabenkennung.Item01:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.x05vorhabenkennung._01;
                case XMLStructure.x05vorhabenkennung.Item02:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.x05vorhabenkennung._02;
                case XMLStructure.x05vorhabenkennung.Item03:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.x05vorhabenkennung._03;
            }

            return www.syverex.gv.at.SendEnergieausweis._2023.V07.x05vorhabenkennung._01;
        }

        /// <summary>
        /// Scope values Item01 to Item03 map one to one, and any other value becomes _01.
        /// </summary>
        public static www.syverex.gv.at.SendEnergieausweis._2023.V07.EnergieausweisUmfang Convert(XMLStructure.EnergieausweisUmfang energieausweisUmfang)
        {
            switch (energieausweisUmfang)
            {
                case XMLStructure.EnergieausweisUmfang.Item01:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.EnergieausweisUmfang._01;
                case XMLStructure.EnergieausweisUmfang.Item02:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.EnergieausweisUmfang._02;
                case XMLStructure.EnergieausweisUmfang.Item03:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.EnergieausweisUmfang._03;
            }

            return www.syverex.gv.at.SendEnergieausweis._2023.V07.EnergieausweisUmfang._01;
        }

        /// <summary>
        /// Two cases map by number. The fallback below sends any other value as _01.
        /// </summary>
        public static www.syverex.gv.at.SendEnergieausweis._2023.V07.x09erstellungsmethode Convert(XMLStructure.x09erstellungsmethode x09erstellungsmethode)
        {
            switch (x09erstellungsmethode)
            {
                case XMLStructure.x09erstellungsmethode.Item01:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.x09erstellungsmethode._01;
                case XMLStructure.x09erstellungsmethode.Item02:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.x09erstellungsmethode._02;
            }

            
            return www.syverex.gv.at.SendEnergieausweis._2023.V07.x09erstellungsmethode._01;
        }

        /// <summary>
        /// Builds a new ErstellmethodeDetail that holds only the mapped x10 value. The source
        /// member and the target enum types are spelled x10erstellungsmethodedetail, while the
        /// field is x10erstellmethodedetail. The argument must not be null.
        /// </summary>
        public static www.syverex.gv.at.SendEnergieausweis._2023.V07.ErstellmethodeDetail Convert(XMLStructure.ErstellmethodeDetail erstellmethodeDetail)
        {
            ErstellmethodeDetail erstellmethodeDetailresult = new ErstellmethodeDetail();

            // Uses break-and-assign rather than direct returns, but the effect matches the other
            // enum overloads: Item01 to Item06 map by number.
            switch (erstellmethodeDetail.x10erstellmethodedetail)
            {
                case XMLStructure.x10erstellungsmethodedetail.Item01:
                    erstellmethodeDetailresult.x10erstellmethodedetail = www.syverex.gv.at.SendEnergieausweis._2023.V07.x10erstellungsmethodedetail._01;
                        break;
                case XMLStructure.x10erstellungsmethodedetail.Item02:
                    erstellmethodeDetailresult.x10erstellmethodedetail = www.syverex.gv.at.SendEnergieausweis._2023.V07.x10erstellungsmethodedetail._02;
                        break;
                case XMLStructure.x10erstellungsmethodedetail.Item03:
                    erstellmethodeDetailresult.x10erstellmethodedetail = www.syverex.gv.at.SendEnergieausweis._2023.V07.x10erstellungsmethodedetail._03;
                        break;
                case XMLStructure.x10erstellungsmethodedetail.Item04:
                    erstellmethodeDetailresult.x10erstellmethodedetail = www.syverex.gv.at.SendEnergieausweis._2023.V07.x10erstellungsmethodedetail._04;
                        break;
                case XMLStructure.x10erstellungsmethodedetail.Item05:
                    erstellmethodeDetailresult.x10erstellmethodedetail = www.syverex.gv.at.SendEnergieausweis._2023.V07.x10erstellungsmethodedetail._05;
                        break;
                case XMLStructure.x10erstellungsmethodedetail.Item06:
                    erstellmethodeDetailresult.x10erstellmethodedetail = www.syverex.gv.at.SendEnergieausweis._2023.V07.x10erstellungsmethodedetail._06;
                        break;
                    // The default branch makes sure the field is always assigned. Any value
                    // outside Item01 to Item06 is stored as _01.
                    default: erstellmethodeDetailresult.x10erstellmethodedetail = www.syverex.gv.at.SendEnergieausweis._2023.V07.x10erstellungsmethodedetail._01;
                        break;
            }

            // The result always has x10erstellmethodedetail set, because every path through the
            // switch assigns it.
            return erstellmethodeDetailresult;
        }

        /// <summary>
        /// Converts the building block. It copies address, area, volume and U-value fields directly
        /// and maps each enum field through its overload. The optional ventilation array and the
        /// nullable summer-suitability value are set only when present. The argument must not be
        /// null. The entry method calls this only after its null check.
        /// </summary>
        public static www.syverex.gv.at.SendEnergieausweis._2023.V07.Gebaeude Convert(XMLStructure.Gebaeude gebaeude)
        {
            Gebaeude gebaeuderesult = new Gebaeude();

            // Building type goes through an overload whose fallback is _15, not _01. An unlisted
            // value therefore arrives as _15.
            gebaeuderesult.a01gebaeudeart = Convert(gebaeude.a01gebaeudeart);
            gebaeuderesult.a02baudatjahr = gebaeude.a02baudatjahr;
            gebaeuderesult.a03bezobj = gebaeude.a03bezobj;
            gebaeuderesult.a04nutzpf = gebaeude.a04nutzpf;
            gebaeuderesult.a05letzteveraenderung = gebaeude.a05letzteveraenderung;
            gebaeuderesult.a06kgnr = gebaeude.a06kgnr;
            gebaeuderesult.a07gnrbau = gebaeude.a07gnrbau;
            gebaeuderesult.a08gnr1 = gebaeude.a08gnr1;
            gebaeuderesult.a09gnr2 = gebaeude.a09gnr2;
            gebaeuderesult.a10einlagezahl = gebaeude.a10einlagezahl;
            gebaeuderesult.a11eigentuemer = gebaeude.a11eigentuemer;
            gebaeuderesult.a12geschossanzahl = gebaeude.a12geschossanzahl;
            // Basement and attic values are plain enums, converted without null checks. Their
            // fallbacks are both _01.
            gebaeuderesult.a13kellergeschoss = Convert(gebaeude.a13kellergeschoss);
            gebaeuderesult.a14dachgeschoss = Convert(gebaeude.a14dachgeschoss);
            gebaeuderesult.a15gebaeudeteil = gebaeude.a15gebaeudeteil;
            // a16umsetzungsstand maps Item01 to Item03 by number, and anything else becomes _01.
            gebaeuderesult.a16umsetzungsstand = Convert(gebaeude.a16umsetzungsstand);
            // Ventilation entries are copied only when the array is non-null and has at least one
            // element. The result array has the same length and order as the source. Each element
            // becomes a new Belueftung holding only its k02 value.
            if (gebaeude.belueftung != null && gebaeude.belueftung.GetLength(0) > 0)
            {
                gebaeuderesult.belueftung = new Belueftung[gebaeude.belueftung.GetLength(0)];
                for (int i = 0; i < gebaeude.belueftung.GetLength(0); i++)
                    gebaeuderesult.belueftung[i] = Convert(gebaeude.belueftung[i]);
            }
            // a17erhaltung has two cases. Item02 gives _02, and anything else gives _01.
            gebaeuderesult.a17erhaltung = Convert(gebaeude.a17erhaltung);
            gebaeuderesult.a18strassenname = gebaeude.a18strassenname;
            gebaeuderesult.a19hausnummer = gebaeude.a19hausnummer;
            gebaeuderesult.a20stiege = gebaeude.a20stiege;
            gebaeuderesult.a21tuer = gebaeude.a21tuer;
            gebaeuderesult.a22plz = gebaeude.a22plz;
            gebaeuderesult.a23ort = gebaeude.a23ort;
            gebaeuderesult.a24gem = gebaeude.a24gem;
            // The area, volume, compactness and U-value figures below are numeric copies, with no
            // recalculation or consistency check between them.
            gebaeuderesult.c01bruttogrundflaeche = gebaeude.c01bruttogrundflaeche;
            gebaeuderesult.c02bezugsgrundflaeche = gebaeude.c02bezugsgrundflaeche;
            gebaeuderesult.c03bruttovolumen = gebaeude.c03bruttovolumen;
            gebaeuderesult.c04gebaeudehuellflaeche = gebaeude.c04gebaeudehuellflaeche;
            gebaeuderesult.c05charakteristischelaenge = gebaeude.c05charakteristischelaenge;
            gebaeuderesult.c06kompaktheit = gebaeude.c06kompaktheit;
            gebaeuderesult.c07mittlereruwert = gebaeude.c07mittlereruwert;
            // c08bauweise is written unconditionally. Item01 to Item03 map one to one, and
            // anything else becomes _01.
            gebaeuderesult.c08bauweise = Convert(gebaeude.c08bauweise);
            // Summer suitability is a nullable enum. Without a value, the target field is not
            // touched. With one, Item01 to Item04 map by number.
            if (gebaeude.c09sommertauglichkeit.HasValue)
                gebaeuderesult.c09sommertauglichkeit = Convert(gebaeude.c09sommertauglichkeit.Value);
            gebaeuderesult.c10lekwert = gebaeude.c10lekwert;
            gebaeuderesult.c11teilbruttogrundflaeche = gebaeude.c11teilbruttogrundflaeche;
            gebaeuderesult.c12teilbezugsgrundflaeche = gebaeude.c12teilbezugsgrundflaeche;
            gebaeuderesult.c13teilbruttovolumen = gebaeude.c13teilbruttovolumen;
            // k01artbelueftung is a plain enum and is always written. Its four cases map by
            // number, with _01 as the fallback.
            gebaeuderesult.k01artbelueftung = Convert(gebaeude.k01artbelueftung);
            // The w-values from here on are copied verbatim in pairs of U-value and area, plus
            // g-values. Nothing is derived from one another here.
            gebaeuderesult.w01muwertopakoben = gebaeude.w01muwertopakoben;
            gebaeuderesult.w02flaecheopakoben = gebaeude.w02flaecheopakoben;
            gebaeuderesult.w03muwertopakhor = gebaeude.w03muwertopakhor;
            gebaeuderesult.w04flaecheopakhor = gebaeude.w04flaecheopakhor;
            gebaeuderesult.w05muwertopakunten = gebaeude.w05muwertopakunten;
            gebaeuderesult.w06flaecheopakunten = gebaeude.w06flaecheopakunten;
            gebaeuderesult.w07muwerttranspoben = gebaeude.w07muwerttranspoben;
            gebaeuderesult.w08flaechetranspoben = gebaeude.w08flaechetranspoben;
            gebaeuderesult.w09muwerttransphor = gebaeude.w09muwerttransphor;
            gebaeuderesult.w10flaechetransphor = gebaeude.w10flaechetransphor;
            gebaeuderesult.w11muwerttranspunten = gebaeude.w11muwerttranspunten;
            gebaeuderesult.w12flaechetranspunten = gebaeude.w12flaechetranspunten;
            gebaeuderesult.w13mgwerttranspoben = gebaeude.w13mgwerttranspoben;
            gebaeuderesult.w14mgwerttransphor = gebaeude.w14mgwerttransphor;
            gebaeuderesult.w15mgwerttranspunten = gebaeude.w15mgwerttranspunten;
            gebaeuderesult.w19mgtottranspoben = gebaeude.w19mgtottranspoben;
            gebaeuderesult.w20mgtottransphor = gebaeude.w20mgtottransphor;
            gebaeuderesult.w21mgtottranspunten = gebaeude.w21mgtottranspunten;

            // The result shares no nested objects with the input, because the ventilation array
            // and its elements were newly created above.
            return gebaeuderesult;
        }

        /// <summary>
        /// Two cases. Item02 gives _02, and every other value gives _01.
        /// </summary>
        private static www.syverex.gv.at.SendEnergieausweis._2023.V07.a17erhaltung Convert(XMLStructure.a17erhaltung a17erhaltung)
        {
            switch (a17erhaltung)
            {
                case XMLStructure.a17erhaltung.Item01:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.a17erhaltung._01;
                case XMLStructure.a17erhaltung.Item02:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.a17erhaltung._02;
            }

            return www.syverex.gv.at.SendEnergieausweis._2023.V07.a17erhaltung._01;
        }

        /// <summary>
        /// Three cases map by number. A value outside them becomes _01.
        /// </summary>
        private static www.syverex.gv.at.SendEnergieausweis._2023.V07.a16umsetzungsstand Convert(XMLStructure.a16umsetzungsstand a16umsetzungsstand)
        {
            switch (a16umsetzungsstand)
            {
                case XMLStructure.a16umsetzungsstand.Item01:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.a16umsetzungsstand._01;
                case XMLStructure.a16umsetzungsstand.Item02:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.a16umsetzungsstand._02;
                case XMLStructure.a16umsetzungsstand.Item03:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.a16umsetzungsstand._03;
            }

            return www.syverex.gv.at.SendEnergieausweis._2023.V07.a16umsetzungsstand._01;
        }

        /// <summary>
        /// Converts one ventilation entry by creating a new Belueftung and setting
        /// k02raumluftanlage from the switch. Other members of the source are not carried across.
        /// The argument must not be null.
        /// </summary>
        private static www.syverex.gv.at.SendEnergieausweis._2023.V07.Belueftung Convert(XMLStructure.Belueftung belueftung)
        {

            Belueftung belueftungresult = new Belueftung();

            // Item01 to Item04 map to _01 to _04. For example, Item03 becomes _03.
            switch (belueftung.k02raumluftanlage)
            {
                case XMLStructure.k02raumluftanlage.Item01:
                    belueftungresult.k02raumluftanlage = www.syverex.gv.at.SendEnergieausweis._2023.V07.k02raumluftanlage._01;
                    break;
                case XMLStructure.k02raumluftanlage.Item02:
                    belueftungresult.k02raumluftanlage = www.syverex.gv.at.SendEnergieausweis._2023.V07.k02raumluftanlage._02;
                    break;
                case XMLStructure.k02raumluftanlage.Item03:
                    belueftungresult.k02raumluftanlage = www.syverex.gv.at.SendEnergieausweis._2023.V07.k02raumluftanlage._03;
                    break;
                case XMLStructure.k02raumluftanlage.Item04:
                    belueftungresult.k02raumluftanlage = www.syverex.gv.at.SendEnergieausweis._2023.V07.k02raumluftanlage._04;
                    break;
                // The default assigns _01, so the field is set even for values without a case.
                default:
                    belueftungresult.k02raumluftanlage = www.syverex.gv.at.SendEnergieausweis._2023.V07.k02raumluftanlage._01;
                    break;

            }

            return belueftungresult;
            
        }

        /// <summary>
        /// Public two-case overload. Item02 gives _02, and anything else gives _01.
        /// </summary>
        public static www.syverex.gv.at.SendEnergieausweis._2023.V07.a14dachgeschoss Convert(XMLStructure.a14dachgeschoss a14dachgeschoss)
        {
            switch (a14dachgeschoss)
            {
                case XMLStructure.a14dachgeschoss.Item01:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.a14dachgeschoss._01;
                case XMLStructure.a14dachgeschoss.Item02:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.a14dachgeschoss._02;
            }

            return www.syverex.gv.at.SendEnergieausweis._2023.V07.a14dachgeschoss._01;
        }

        /// <summary>
        /// Five basement cases, Item01 to Item05, map by number. Any other value becomes _01.
        /// </summary>
        public static www.syverex.gv.at.SendEnergieausweis._2023.V07.a13kellergeschoss Convert(XMLStructure.a13kellergeschoss a13kellergeschoss)
        {
            switch (a13kellergeschoss)
            {
                case XMLStructure.a13kellergeschoss.Item01:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.a13kellergeschoss._01;
                case XMLStructure.a13kellergeschoss.Item02:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.a13kellergeschoss._02;
                case XMLStructure.a13kellergeschoss.Item03:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.a13kellergeschoss._03;
                case XMLStructure.a13kellergeschoss.Item04:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.a13kellergeschoss._04;
                case XMLStructure.a13kellergeschoss.Item05:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.a13kellergeschoss._05;

            }

            return www.syverex.gv.at.SendEnergieausweis._2023.V07.a13kellergeschoss._01;
        }

        /// <summary>
        /// The cases cover 15 and 17 to 28. The fallback is _15, so an unlisted value, including
        /// any member numbered 16, arrives as _15. For example, Item22 gives _22.
        /// </summary>
        public static www.syverex.gv.at.SendEnergieausweis._2023.V07.a01gebaeudeart Convert(XMLStructure.a01gebaeudeart a01gebaeudeart)
        {
            switch (a01gebaeudeart)
            {
                case XMLStructure.a01gebaeudeart.Item15:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.a01gebaeudeart._15;
                case XMLStructure.a01gebaeudeart.Item17:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.a01gebaeudeart._17;
                case XMLStructure.a01gebaeudeart.Item18:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.a01gebaeudeart._18;
                case XMLStructure.a01gebaeudeart.Item19:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.a01gebaeudeart._19;
                case XMLStructure.a01gebaeudeart.Item20:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.a01gebaeudeart._20;
                case XMLStructure.a01gebaeudeart.Item21:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.a01gebaeudeart._21;
                case XMLStructure.a01gebaeudeart.Item22:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.a01gebaeudeart._22;
                case XMLStructure.a01gebaeudeart.Item23:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.a01gebaeudeart._23;
                case XMLStructure.a01gebaeudeart.Item24:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.a01gebaeudeart._24;
                case XMLStructure.a01gebaeudeart.Item25:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.a01gebaeudeart._25;
                case XMLStructure.a01gebaeudeart.Item26:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.a01gebaeudeart._26;
                case XMLStructure.a01gebaeudeart.Item27:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.a01gebaeudeart._27;
                case XMLStructure.a01gebaeudeart.Item28:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.a01gebaeudeart._28;

            }

            return www.syverex.gv.at.SendEnergieausweis._2023.V07.a01gebaeudeart._15;
        }

        /// <summary>
        /// Three construction cases map by number, and anything else is sent as _01.
        /// </summary>
        public static www.syverex.gv.at.SendEnergieausweis._2023.V07.c08bauweise Convert(XMLStructure.c08bauweise c08bauweise)
        {
            switch (c08bauweise)
            {
                case XMLStructure.c08bauweise.Item01:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.c08bauweise._01;
                case XMLStructure.c08bauweise.Item02:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.c08bauweise._02;
                case XMLStructure.c08bauweise.Item03:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.c08bauweise._03;
            }

            return www.syverex.gv.at.SendEnergieausweis._2023.V07.c08bauweise._01;
        }

        /// <summary>
        /// Item01 to Item04 map one to one. The entry overload calls this only when the nullable
        /// source value is present.
        /// </summary>
        public static www.syverex.gv.at.SendEnergieausweis._2023.V07.c09sommertauglichkeit Convert(XMLStructure.c09sommertauglichkeit sommer)
        {
            switch (sommer)
            {
                case XMLStructure.c09sommertauglichkeit.Item01:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.c09sommertauglichkeit._01;
                case XMLStructure.c09sommertauglichkeit.Item02:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.c09sommertauglichkeit._02;
                case XMLStructure.c09sommertauglichkeit.Item03:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.c09sommertauglichkeit._03;
                case XMLStructure.c09sommertauglichkeit.Item04:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.c09sommertauglichkeit._04;

            }
            return www.syverex.gv.at.SendEnergieausweis._2023.V07.c09sommertauglichkeit._01;
        }

        /// <summary>
        /// Four ventilation-type cases map by number, with _01 as the fallback.
        /// </summary>
        public static www.syverex.gv.at.SendEnergieausweis._2023.V07.k01artbelueftung Convert(XMLStructure.k01artbelueftung k01artbelueftung)
        {
            switch (k01artbelueftung)
            {
                case XMLStructure.k01artbelueftung.Item01:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.k01artbelueftung._01;
                case XMLStructure.k01artbelueftung.Item02:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.k01artbelueftung._02;
                case XMLStructure.k01artbelueftung.Item03:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.k01artbelueftung._03;
                case XMLStructure.k01artbelueftung.Item04:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.k01artbelueftung._04;
            }

            return www.syverex.gv.at.SendEnergieausweis._2023.V07.k01artbelueftung._01;
        }

        /// <summary>
        /// The three-valued fulfilled type. Item01 to Item03 map by number, and anything else
        /// becomes _01. Kennzahlen fields of this type go through here, while two-valued fields go
        /// through the ErfuelltJaNein overload, chosen by the field's type.
        /// </summary>
        public static www.syverex.gv.at.SendEnergieausweis._2023.V07.ErfuelltJaNeinKA Convert(XMLStructure.ErfuelltJaNeinKA inp)
        {
            switch (inp)
            {
                case XMLStructure.ErfuelltJaNeinKA.Item01:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.ErfuelltJaNeinKA._01;
                case XMLStructure.ErfuelltJaNeinKA.Item02:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.ErfuelltJaNeinKA._02;
                case XMLStructure.ErfuelltJaNeinKA.Item03:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.ErfuelltJaNeinKA._03;
            }

            return www.syverex.gv.at.SendEnergieausweis._2023.V07.ErfuelltJaNeinKA._01;
        }

        /// <summary>
        /// Converts the key figures. Most numeric values are copied as they are. Fields of the
        /// fulfilled enum types go through the ErfuelltJaNein or ErfuelltJaNeinKA overloads.
        /// Nullable fields are copied only when they hold a value, so an absent figure stays at the
        /// target's initial value.
        /// </summary>
        public static www.syverex.gv.at.SendEnergieausweis._2023.V07.Kennzahlen Convert(XMLStructure.Kennzahlen kennzahlen)
        {
            Kennzahlen kennzahlenresult = new Kennzahlen();

            // Several numbers in the e-series (04, 07 to 12, 15, 16) are never assigned here, so
            // the target keeps its initial value for any such members.
            kennzahlenresult.e01hwbsks = kennzahlen.e01hwbsks;
            kennzahlenresult.e02hwbskz = kennzahlen.e02hwbskz;
            kennzahlenresult.e03hwbrks = kennzahlen.e03hwbrks;

            kennzahlenresult.e05wwwbsks = kennzahlen.e05wwwbsks;
            kennzahlenresult.e06wwwbskz = kennzahlen.e06wwwbskz;

            kennzahlenresult.e13hebsks = kennzahlen.e13hebsks;
            kennzahlenresult.e14hebskz = kennzahlen.e14hebskz;

            kennzahlenresult.e17eebsks = kennzahlen.e17eebsks;
            kennzahlenresult.e18eebskz = kennzahlen.e18eebskz;
            kennzahlenresult.e19eebanforderung1 = kennzahlen.e19eebanforderung1;

            // e20eebanforderung2 is a plain enum and is always converted. Overload resolution on
            // its type picks the matching fulfilled-value mapping.
            kennzahlenresult.e20eebanforderung2 = Convert(kennzahlen.e20eebanforderung2);
            kennzahlenresult.e21pebsks = kennzahlen.e21pebsks;

            kennzahlenresult.e22pebskz = kennzahlen.e22pebskz;
            kennzahlenresult.e23pebernsks = kennzahlen.e23pebernsks;
            kennzahlenresult.e24pebernskz = kennzahlen.e24pebernskz;
            kennzahlenresult.e25pebnernsks = kennzahlen.e25pebnernsks;
            kennzahlenresult.e26pebnernskz = kennzahlen.e26pebnernskz;
            kennzahlenresult.e27co2sks = kennzahlen.e27co2sks;
            kennzahlenresult.e28co2skz = kennzahlen.e28co2skz;
            kennzahlenresult.e29fgeesks = kennzahlen.e29fgeesks;
            kennzahlenresult.e30fgeerks = kennzahlen.e30fgeerks;
            kennzahlenresult.e31hwbrefsks = kennzahlen.e31hwbrefsks;
            kennzahlenresult.e32hwbrefskz = kennzahlen.e32hwbrefskz;
            kennzahlenresult.e33hwbrefrks = kennzahlen.e33hwbrefrks;
            kennzahlenresult.e34hwbrefanforderung1 = kennzahlen.e34hwbrefanforderung1;

            // Nullable requirement results (e35, e39, m14) are converted only when HasValue is
            // true. Otherwise the target field is left untouched.
            if (kennzahlen.e35hwbrefanforderung2.HasValue)
                kennzahlenresult.e35hwbrefanforderung2 = Convert(kennzahlen.e35hwbrefanforderung2.Value);

            kennzahlenresult.e36eawzh = kennzahlen.e36eawzh;
            kennzahlenresult.e37pvesks = kennzahlen.e37pvesks;
            kennzahlenresult.e38pveskz = kennzahlen.e38pveskz;

            if (kennzahlen.e39ernantanforderung2.HasValue)
                kennzahlenresult.e39ernantanforderung2 = Convert(kennzahlen.e39ernantanforderung2.Value);

            // e40fgeeanforderung2 is converted unconditionally, unlike the nullable e35 and e39.
            kennzahlenresult.e40fgeeanforderung2 = Convert(kennzahlen.e40fgeeanforderung2);
            kennzahlenresult.e41eebrks = kennzahlen.e41eebrks;

            kennzahlenresult.e42fgeeanforderung1 = kennzahlen.e42fgeeanforderung1;

            // HasValue is checked, but the nullable itself is assigned. The target therefore
            // receives the same number wrapped as it was. e45, e46, e50 and e51 below take .Value
            // instead.
            if(kennzahlen.e43co2eqsks.HasValue)
                kennzahlenresult.e43co2eqsks = kennzahlen.e43co2eqsks;

            if(kennzahlen.e44co2eqskz.HasValue)
                kennzahlenresult.e44co2eqskz = kennzahlen.e44co2eqskz;

            // .Value is read only after HasValue, so this never throws. A missing value leaves the
            // target field unset.
            if(kennzahlen.e45eawzww.HasValue)
                kennzahlenresult.e45eawzww = kennzahlen.e45eawzww.Value;

            if(kennzahlen.e46eawzrh.HasValue)
                kennzahlenresult.e46eawzrh = kennzahlen.e46eawzrh.Value;

            kennzahlenresult.e47pebhebnernrks = kennzahlen.e47pebhebnernrks;
            kennzahlenresult.e48ern_ant_massnahmen = kennzahlen.e48ern_ant_massnahmen;
            // e49 has its own two-case overload. Item02 gives _02, and anything else gives _01.
            kennzahlenresult.e49ern_ant_anforderung_3 = Convert(kennzahlen.e49ern_ant_anforderung_3);

            if(kennzahlen.e50peb_heb_n_ern_np_rks.HasValue)
                kennzahlenresult.e50peb_heb_n_ern_np_rks = kennzahlen.e50peb_heb_n_ern_np_rks.Value;

            if(kennzahlen.e51peb_heb_n_ern_np_rkz.HasValue)
                kennzahlenresult.e51peb_heb_n_ern_np_rkz = kennzahlen.e51peb_heb_n_ern_np_rkz.Value;

            kennzahlenresult.f03hhsbsks = kennzahlen.f03hhsbsks;
            kennzahlenresult.f04hhsbskz = kennzahlen.f04hhsbskz;
            kennzahlenresult.m11kbsternrks = kennzahlen.m11kbsternrks;
            kennzahlenresult.m13kbsternanforderung1 = kennzahlen.m13kbsternanforderung1;
            
            // Converted only when set, through the fulfilled-value overload that matches its type.
            if(kennzahlen.m14kbsternanforderung2.HasValue)
                kennzahlenresult.m14kbsternanforderung2 = Convert(kennzahlen.m14kbsternanforderung2.Value);

            // The remaining m-figures are copied verbatim, zero and negative values included.
            kennzahlenresult.m15kbsks = kennzahlen.m15kbsks;
            kennzahlenresult.m16kbskz = kennzahlen.m16kbskz;
            kennzahlenresult.m21befebsks = kennzahlen.m21befebsks;
            kennzahlenresult.m22befebskz = kennzahlen.m22befebskz;
            kennzahlenresult.m27kebsks = kennzahlen.m27kebsks;
            kennzahlenresult.m28kebskz = kennzahlen.m28kebskz;
            kennzahlenresult.m31belebsks = kennzahlen.m31belebsks;
            kennzahlenresult.m32belebskz = kennzahlen.m32belebskz;
            kennzahlenresult.m33bsbsks = kennzahlen.m33bsbsks;
            kennzahlenresult.m34bsbskz = kennzahlen.m34bsbskz;
            kennzahlenresult.m35eawzk = kennzahlen.m35eawzk;

            // All nested enum values in the result were produced by the overloads in this class,
            // never cast across directly.
            return kennzahlenresult;
        }

        /// <summary>
        /// Two cases. Item02 gives _02, and every other value gives _01.
        /// </summary>
        private static www.syverex.gv.at.SendEnergieausweis._2023.V07.e49ern_ant_anforderung_3 Convert(XMLStructure.e49ern_ant_anforderung_3 e49ern_ant_anforderung_3)
        {
            switch (e49ern_ant_anforderung_3)
            {
                case XMLStructure.e49ern_ant_anforderung_3.Item01:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.e49ern_ant_anforderung_3._01;
                case XMLStructure.e49ern_ant_anforderung_3.Item02:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.e49ern_ant_anforderung_3._02;
            }
            return www.syverex.gv.at.SendEnergieausweis._2023.V07.e49ern_ant_anforderung_3._01;
        }

        /// <summary>
        /// The two-valued fulfilled type. Item02 gives _02, and anything else, Item01 included,
        /// gives _01.
        /// </summary>
        public static www.syverex.gv.at.SendEnergieausweis._2023.V07.ErfuelltJaNein Convert(XMLStructure.ErfuelltJaNein erfuelltJaNein)
        {
            switch (erfuelltJaNein)
            {
                case XMLStructure.ErfuelltJaNein.Item01:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.ErfuelltJaNein._01;
                case XMLStructure.ErfuelltJaNein.Item02:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.ErfuelltJaNein._02;
            }

            return www.syverex.gv.at.SendEnergieausweis._2023.V07.ErfuelltJaNein._01;
        }

        /// <summary>
        /// Copies only the zone number and description into a new Zone. The argument must not be
        /// null, which the entry method checks before calling.
        /// </summary>
        public static www.syverex.gv.at.SendEnergieausweis._2023.V07.Zone Convert(XMLStructure.Zone zone)
        {
            Zone zoneresult = new Zone();

            zoneresult.x03zonennummer = zone.x03zonennummer;
            zoneresult.z04zonenbeschreibung = zone.z04zonenbeschreibung;

            return zoneresult;
        }

        /// <summary>
        /// Copies the six climate values into a new Klima without unit conversion or range checks.
        /// The argument must not be null.
        /// </summary>
        public static www.syverex.gv.at.SendEnergieausweis._2023.V07.Klima Convert(XMLStructure.Klima klima)
        {
            Klima klimaresult = new Klima();

            klimaresult.d01klimaregion = klima.d01klimaregion;
            klimaresult.d02seehoehe = klima.d02seehoehe;
            klimaresult.d03heizgradtage = klima.d03heizgradtage;
            klimaresult.d04heiztage = klima.d04heiztage;
            klimaresult.d05normaussentemperatur = klima.d05normaussentemperatur;
            klimaresult.d06sollinnentemperatur = klima.d06sollinnentemperatur;
            

            return klimaresult;
        }

        /// <summary>
        /// Copies the seven Erfasser fields unchanged into a new object. Strings are copied by
        /// reference and nulls pass through. The argument must not be null.
        /// </summary>
        public static www.syverex.gv.at.SendEnergieausweis._2023.V07.Erfasser Convert(XMLStructure.Erfasser erfasser)
        {
            Erfasser erfasserresult = new Erfasser();
            erfasserresult.m14z04erfassermail = erfasser.m14z04erfassermail;
            erfasserresult.y01erfassergvgid = erfasser.y01erfassergvgid;
            erfasserresult.y02erfasseruserid = erfasser.y02erfasseruserid;
            erfasserresult.y03erfassername = erfasser.y03erfassername;
            erfasserresult.y04erfasserportalrolle = erfasser.y04erfasserportalrolle;
            erfasserresult.y05erfassergkz = erfasser.y05erfassergkz;
            erfasserresult.y06erfasserbereichskz = erfasser.y06erfasserbereichskz;

            return erfasserresult;
        }

        /// <summary>
        /// Unlike the numbered enums, this one maps by member name. XFN and XZVR keep their names.
        /// </summary>
        public static www.syverex.gv.at.SendEnergieausweis._2023.V07.b04bereichskennung Convert(XMLStructure.b04bereichskennung b04xml)
        {
            switch (b04xml)
            {
                case XMLStructure.b04bereichskennung.XFN:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.b04bereichskennung.XFN;
                case XMLStructure.b04bereichskennung.XZVR:
                    return www.syverex.gv.at.SendEnergieausweis._2023.V07.b04bereichskennung.XZVR;
            }
            // Any value other than XFN or XZVR, including the source's own XERSB member if it has
            // one, is sent as XERSB. So the fallback here is XERSB rather than the first member.
            return www.syverex.gv.at.SendEnergieausweis._2023.V07.b04bereichskennung.XERSB;
        }
    }
}
