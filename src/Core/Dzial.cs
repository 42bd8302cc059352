/*
 * Department tables and rows, with the links between departments, employees, plants and divisions.
 * Most rows only format themselves for display and fall back to the base text when the linked
 * employee is missing. The plant link checks its value against the F.Zakład dictionary category,
 * and GetListZaklad supplies the same values for selection.
 */
using System.Collections.Generic;
using System.Linq;
using dorbenor.timetracking.Core;
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Kalend;
using Soneta.Types;

namespace dorbenor.timetracking.Core
{
    public class DzialPracownicy : TimeTrackingCoreModule.DzialPracownikTable
    { }

    public class Dzialy : TimeTrackingCoreModule.DzialTable
    {
    }

    public class Dzial : TimeTrackingCoreModule.DzialRow
    {
        public override string ToString()
        {
            return Nazwa;
        }
    }

    public class DzialPracownik : TimeTrackingCoreModule.DzialPracownikRow
    {
        public override string ToString()
        {
            // Falls back to the base text when no employee is linked.
            return Pracownik?.ImięNazwisko ?? base.ToString();
        }
    }

    public class DzialPracownikZaklad : TimeTrackingCoreModule.DzialPracownikZakladRow
    {
        public new string Zaklad
        {
            get => base.Zaklad;
            set
            {
                // Accepts only a value present among the dictionary entries of category F.Zakład.
                // Any other value throws with the Ver_Salon message and leaves the stored plant
                // unchanged.
                if (Session.GetBusiness()
                    .Dictionary.WgParent[
                        new FieldCondition.Equal("Category", "F.Zakład")].Select(x => x.Value).Contains(value))
                {
                    base.Zaklad = value;                    
                } else
                {
                    throw new System.Exception(dorbenor.timetracking.core.Strings.Ver_Salon);
                }
            }
        }

        public string[] GetListZaklad()
        {
            return Session.GetBusiness()
                .Dictionary.GetValues("F.Zakład")
                .ToArray();
        }

        public override string ToString()
        {
            // Walks from the department-employee link to the employee; a missing link at either
            // step gives the base text.
            return this.DzialPracownik?.Pracownik?.ImięNazwisko ?? base.ToString();
        }   
    }

    public class PracownikZaklady : TimeTrackingCoreModule.DzialPracownikZakladTable
    { }

    public class DzialWydzialu : TimeTrackingCoreModule.DzialWydzialuRow
    {
        public DzialWydzialu(RowCreator creator) : base(creator)
        {

        }

        public DzialWydzialu(Wydzial wydzial) : base(wydzial)
        {
        }

        public override string ToString()
        {
            // Formats as the HR employee, a colon, then the department name.
            return $"{this.PracownikHR} : {this.Dzial.Nazwa}";
        }
    }

    public class DzialyWydzialu : TimeTrackingCoreModule.DzialWydzialuTable
    { }
}
