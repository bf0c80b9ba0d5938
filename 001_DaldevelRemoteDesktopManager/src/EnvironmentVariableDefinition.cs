/*
 * Holds an environment variable's name, an example value and an optional description; the data is
 * only stored and returned.
 */
namespace Daldevel.RemoteDesktopManager
{
    public class EnvironmentVariableDefinition
    {
        string _description;
        string _example;
        string _name;

        /// <summary>
        /// This constructor leaves Description null.
        /// </summary>
        public EnvironmentVariableDefinition(string name, string example)
        {
            Example = example;
            Name = name;
        }

        public EnvironmentVariableDefinition(string name, string description, string example)
        {
            Description = description;
            Example = example;
            Name = name;
        }

        public string Description { get { return _description; } set { _description = value; } }

        public string Example { get { return _example; } set { _example = value; } }

        public string Name { get { return _name; } set { _name = value; } }
    }
}
