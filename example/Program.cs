/*
 * A command-line demo wires two plugin objects together: a criterion checks whether a file exists
 * and reports its size, and an instruction appends a line of text and reports the resulting line
 * count. Main subscribes one local handler to both SetVariable events. That handler records each
 * key/value pair in a shared dictionary and prints it. Main then lists each plugin's arguments and
 * fills them from the command line. The instruction runs only when the criterion holds.
 */
using System;
using System.Collections.Generic;
using System.IO;

using Plugin.Classes;
using Plugin.Interfaces;

namespace Plugin.Example
{
    public class FileExists : IPluginCriteria
    {
        public string Name => "File exists";
        /// <summary>
        /// IsSatisfied casts this argument's Value to string, so Value must be set before that
        /// call.
        /// </summary>
        public IList<IPluginArgument> Arguments { get; } = new List<IPluginArgument> { new PluginArgument(ArgumentType.FilePath, 260, "File", "File to look for", "") };
        public event EventHandler<SetVariableEventArgs> SetVariable;

        public bool IsSatisfied()
        {
            var file = new FileInfo((string)Arguments[0].Value);
            if (file.Exists)
            {
                // The size is read only inside this branch because FileInfo.Length throws for a
                // missing file.
                SetVariable?.Invoke(this, new SetVariableEventArgs("size", file.Length.ToString()));
            }
            return file.Exists;
        }
    }

    public class AppendText : IPluginInstruction
    {
        public string Name => "Append text";
        public IList<IPluginArgument> Arguments { get; } = new List<IPluginArgument>
        {
            new PluginArgument(ArgumentType.FilePath, 260, "File", "File to append to", ""),
            new PluginArgument(ArgumentType.Text, 80, "Text", "Line to append", "")
        };
        public event EventHandler<SetVariableEventArgs> SetVariable;

        public void Execute()
        {
            var path = (string)Arguments[0].Value;
            File.AppendAllLines(path, new[] { (string)Arguments[1].Value });
            // The whole file is read again after the append, so "lines" counts every line in it;
            // appending to a two-line file reports 3.
            SetVariable?.Invoke(this, new SetVariableEventArgs("lines", File.ReadAllLines(path).Length.ToString()));
        }
    }

    public static class Program
    {
        public static void Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.WriteLine("usage: Example FILE TEXT");
                return;
            }
            var criteria = new FileExists();
            var instruction = new AppendText();
            var variables = new Dictionary<string, string>();
            // Both plugins share this handler, so a later event with the same key overwrites the
            // earlier value in the dictionary.
            void SetVariable(object sender, SetVariableEventArgs e)
            {
                variables[e.Key] = e.Value;
                Console.WriteLine(e.Key + " = " + e.Value);
            }
            criteria.SetVariable += SetVariable;
            instruction.SetVariable += SetVariable;
            foreach (var plugin in new[] { (criteria.Name, criteria.Arguments), (instruction.Name, instruction.Arguments) })
            {
                Console.WriteLine(plugin.Name);
                foreach (var argument in plugin.Arguments)
                {
                    Console.WriteLine($"  {argument.DisplayName} ({argument.Type}): {argument.Description}");
                    // Arguments are filled by type: each FilePath argument gets args[0] and any
                    // other type gets args[1], so both plugins work on the same file.
                    argument.Value = argument.Type == ArgumentType.FilePath ? args[0] : args[1];
                }
            }
            // A missing file ends the run here, before AppendAllLines could create it.
            if (!criteria.IsSatisfied())
            {
                Console.WriteLine(criteria.Name + ": not satisfied");
                return;
            }
            instruction.Execute();
        }
    }
}
