// Stand-in for the IDE's program (a host program, not rebuilt): the command RunTest, one test action run as the Test Manager runs it.
namespace PELTELOR.ElreVia.Host
{
    using System;
    using System.Collections;
    using System.Linq;
    using PELTELOR.ElreVia.Core.Messages;
    using PELTELOR.ElreVia.Host.TestManager;
    using PELTELOR.ElreVia.TestManager.Execution;

    public static class RunTest
    {
        /// <summary>Runs the action VERB on the primary project PROJECT_DIR; NAME=VALUE configures it, $NAME=VALUE sets an input variable.</summary>
        public static int Run(string stVerb, string stProjectDir, string[] values)
        {
            Host.Start();
            Host.Projects.Open(stProjectDir, true);
            var action = new HostTestAction(stVerb, values.Where(stValue => !stValue.StartsWith("$")));
            var inputArgs = new HostTestArguments();
            foreach (var input in new HostTestAction(stVerb, values.Where(stValue => stValue.StartsWith("$")).Select(stValue => stValue.Substring(1))).Values)
                inputArgs[input.Key].Value = input.Value;
            var outputArgs = new HostTestArguments();
            var context = new HostExecutionContext();
            var driver = Host.TestDriver;
            if (!driver.Verbs.Contains(stVerb))
            {
                Console.Error.WriteLine("unknown verb {0}; the verbs: {1}", stVerb, string.Join(", ", driver.Verbs));
                return 2;
            }
            foreach (var message in driver.ValidateConfiguration(action) ?? new IMessage[0])
                Console.WriteLine("{0}: {1}{2}", message.Severity, message is IConfigurationMessage entry ? entry.EntryName + ": " : "", message.Text);
            string stFailure = null;
            try
            {
                driver.Execute(action, inputArgs, outputArgs, context);
            }
            catch (TestFailedException e)
            {
                stFailure = e.Message.TrimEnd();
            }
            catch (Exception e)
            {
                stFailure = e.GetType().Name + ": " + e.Message;
            }
            foreach (var line in context.Lines)
                Console.WriteLine("report ({0}): {1}", line.Key, line.Value);
            foreach (DictionaryEntry version in context.TesteeVersions)
                Console.WriteLine("header {0}: {1}", version.Key, version.Value);
            foreach (var output in outputArgs.Arguments)
                Console.WriteLine("output {0} = {1}", output.Name, output.Value);
            Console.WriteLine(stFailure == null ? "PASSED" : "FAILED: " + stFailure);
            return stFailure == null ? 0 : 1;
        }
    }
}
