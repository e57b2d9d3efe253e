using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Text;

namespace HM.Common
{
    /// <summary>
    /// Marks a property that is set from the command line switch /Name
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class CommandLineSwitchAttribute : Attribute
    {
        public CommandLineSwitchAttribute(string name, string description)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    /// <summary>
    /// Sets the CommandLineSwitch properties of an object from the whole command line text
    /// </summary>
    public class Parser
    {
        public Parser(string commandLine, object classForAutoAttributes)
        {
            this.commandLine = commandLine;
            this.target = classForAutoAttributes;
        }

        /// <summary>
        /// Read each /Name switch and set its property. Tokens that name no switch are passed over.
        /// </summary>
        public void Parse()
        {
            List<string> tokens = Split(commandLine);

            for (int i = 0; i < tokens.Count; i++)
            {
                PropertyInfo property = FindSwitch(tokens[i]);
                if (property == null)
                    continue;

                bool hasNext = i + 1 < tokens.Count;
                if (property.PropertyType == typeof(bool))
                {
                    // A bool switch alone means true; a following True or False is its value
                    bool value;
                    if (hasNext && bool.TryParse(tokens[i + 1], out value))
                        i++;
                    else
                        value = true;
                    property.SetValue(target, value);
                }
                else if (hasNext)
                {
                    // Any other switch takes the next token, converted to the property's type
                    i++;
                    property.SetValue(target, Convert.ChangeType(tokens[i], property.PropertyType, CultureInfo.InvariantCulture));
                }
            }
        }

        /// <summary>
        /// The property whose switch the token names, or null
        /// </summary>
        private PropertyInfo FindSwitch(string token)
        {
            if (!token.StartsWith("/"))
                return null;

            foreach (PropertyInfo property in target.GetType().GetProperties())
            {
                CommandLineSwitchAttribute attribute = property.GetCustomAttribute<CommandLineSwitchAttribute>();
                if (attribute != null && String.Equals(attribute.Name, token.Substring(1), StringComparison.OrdinalIgnoreCase))
                    return property;
            }
            return null;
        }

        /// <summary>
        /// Split on white space; a part in double quotes may hold spaces
        /// </summary>
        private static List<string> Split(string text)
        {
            List<string> tokens = new List<string>();
            StringBuilder token = new StringBuilder();
            bool quoted = false;
            bool started = false;

            foreach (char c in text)
            {
                if (c == '"')
                {
                    quoted = !quoted;
                    started = true;
                }
                else if (Char.IsWhiteSpace(c) && !quoted)
                {
                    if (started)
                        tokens.Add(token.ToString());
                    token.Clear();
                    started = false;
                }
                else
                {
                    token.Append(c);
                    started = true;
                }
            }
            if (started)
                tokens.Add(token.ToString());

            return tokens;
        }

        private string commandLine;
        private object target;
    }
}
