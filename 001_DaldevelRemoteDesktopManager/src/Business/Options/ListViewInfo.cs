/*
 * Holds an array of column descriptions; Infos starts as an empty array, though its setter also
 * accepts null.
 */
namespace Daldevel.RemoteDesktopManager.Business.Options
{
    public class ListViewInfo
    {
        private GridColumnInfo[] infos = new GridColumnInfo[0];

        public ListViewInfo()
        {
        }

        public GridColumnInfo[] Infos
        {
            get => this.infos;
            set => this.infos = value;
        }
    }
}
