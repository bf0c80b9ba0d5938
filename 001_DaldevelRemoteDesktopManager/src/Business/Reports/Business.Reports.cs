/*
 * Holds the row data for a connection report as twelve named sections, each a list of string
 * arrays. The sections are taken from fixed positions in an indexed array and can be put back at
 * the same positions. The constructor reads the array and GetAll rebuilds it, so both must use the
 * same index for each section or a round trip would swap sections. Only references are kept, so
 * changes to a list through a property show up in the array that supplied it and in any array
 * returned by GetAll.
 */
using System.Collections.Generic;

namespace Daldevel.RemoteDesktopManager.Business.Reports
{
    public class ConnectionInformation
    {
        /// <summary>
        /// The highest index read is 27, so the array must have at least 28 elements or an
        /// IndexOutOfRangeException is thrown. Slots that hold null give properties that return
        /// null, and the slots not read here are ignored.
        /// </summary>
        public ConnectionInformation(List<string[]>[] sections)
        {
            TitleSectionValue = sections[0];
            ComputerList1Value = sections[1];
            ComputerLinksValue = sections[4];
            ComputerList2Value = sections[10];
            ContactListValue = sections[9];
            ContactPhonesValue = sections[16];
            ContactLinksValue = sections[15];
            PurchaseListValue = sections[24];
            NotesListValue = sections[25];
            CustomListValue = sections[26];
            DriveListValue = sections[27];
            StatisticsListValue = sections[23];
        }

        /// <summary>
        /// Readonly fixes only the reference set by the constructor; the list it points to can
        /// still be changed by any caller.
        /// </summary>
        private readonly List<string[]> ComputerLinksValue;

        public List<string[]> ComputerLinks
        {
            get { return ComputerLinksValue; }
        }
	
        private readonly List<string[]> ComputerList1Value;
	
        public List<string[]> ComputerList1
        {
            get { return ComputerList1Value; }
        }
	
        private readonly List<string[]> ComputerList2Value;
	
        public List<string[]> ComputerList2
        {
            get { return ComputerList2Value; }
        }

        private readonly List<string[]> ContactLinksValue;
	
        public List<string[]> ContactLinks
        {
            get { return ContactLinksValue; }
        }	
	
        private readonly List<string[]> ContactListValue;
	
        public List<string[]> ContactList
        {
            get { return ContactListValue; }
        }
	
        private readonly List<string[]> ContactPhonesValue;
	
        public List<string[]> ContactPhones
        {
            get { return ContactPhonesValue; }
        }

        private readonly List<string[]> CustomListValue;
	
        public List<string[]> CustomList
        {
            get { return CustomListValue; }
        }

        private readonly List<string[]> DriveListValue;
	
        public List<string[]> DriveList
        {
            get { return DriveListValue; }
        }

        private readonly List<string[]> NotesListValue;
	
        public List<string[]> NotesList
        {
            get { return NotesListValue; }
        }

        private readonly List<string[]> PurchaseListValue;
	
        public List<string[]> PurchaseList
        {
            get { return PurchaseListValue; }
        }
	
        private readonly List<string[]> StatisticsListValue;
	
        public List<string[]> StatisticsList
        {
            get { return StatisticsListValue; }
        }

        private readonly List<string[]> TitleSectionValue;
	
        public List<string[]> TitleSection
        {
            get { return TitleSectionValue; }
        }

        /// <summary>
        /// Puts each section back at the index the constructor read it from, so passing the result
        /// to a new ConnectionInformation gives the same twelve lists.
        /// </summary>
        public List<string[]>[] GetAll()
        {
            // The array has 70 slots but only twelve are filled, so the other 58 (for example
            // sections[2] or sections[28] to sections[69]) stay null and callers must check for
            // that.
            List<string[]>[] sections = new List<string[]>[70];
            sections[0] = TitleSection;
            sections[1] = ComputerList1;
            sections[4] = ComputerLinks;
            sections[10] = ComputerList2;
            sections[9] = ContactList;
            sections[16] = ContactPhones;
            sections[15] = ContactLinks;
            sections[24] = PurchaseList;
            sections[25] = NotesList;
            sections[26] = CustomList;
            sections[27] = DriveList;
            sections[23] = StatisticsList;
            return sections;
        }
    }
}
