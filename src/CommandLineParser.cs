using System.Collections.Generic;

namespace Telbezo.Elga
{
    public class CommandLineParser
    {
        /// <summary>
        /// Reads "--name value" and "-n value" pairs and stores each value under the name without
        /// its dashes. A later pair with the same name wins.
        /// </summary>
        public Dictionary<string, string> Parse(string[] args)
        {
            var result = new Dictionary<string, string>();
            for (var i = 0; i < args.Length; i++)
            {
                if (!args[i].StartsWith("-") || i + 1 >= args.Length)
                    continue;
                result[args[i].TrimStart('-')] = args[++i];
            }
            return result;
        }
    }
}
