/*
 * Holds one language key. The only constructor takes that key, so the class has no parameterless
 * constructor.
 */
namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [AngularModelGenerator()]
    public class LanguageEntity
    {
        public LanguageEntity(string key)
        {
            Key = key;
        }


        public string Key { get; set; }
    }
}
