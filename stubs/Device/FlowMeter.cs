// Stand-in for the FSx400 flow meter itself: a plain parameter memory reached through records
// (HART commands). It stores what a command writes and returns what a command reads, answers
// response code 0, or the code set for a command, and can be disconnected.
using System.Collections.Generic;

namespace Device
{
    public class FlowMeter
    {
        /// <summary>Response code for a command that reaches no device.</summary>
        public const int NoResponse = 0x88;

        private readonly Dictionary<string, object> memory = new Dictionary<string, object>();
        private readonly Dictionary<int, int> responseCodes = new Dictionary<int, int>();

        public bool Connected { get; set; }

        /// <summary>Parameter values held by the device, by parameter name.</summary>
        public IDictionary<string, object> Memory
        {
            get { return memory; }
        }

        /// <summary>Commands received, in order, for anyone watching the line.</summary>
        public List<int> Commands { get; } = new List<int>();

        /// <summary>Makes every later request with this command answer with code (0 = success).</summary>
        public void SetResponseCode(int command, int code)
        {
            responseCodes[command] = code;
        }

        /// <summary>Stores the values of a write command unless the command is answered with an error.</summary>
        public int Write(int command, IDictionary<string, object> values)
        {
            int code = Answer(command);
            if (code == 0)
            {
                foreach (KeyValuePair<string, object> pair in values)
                {
                    memory[pair.Key] = pair.Value;
                }
            }
            return code;
        }

        /// <summary>Returns the stored values of the named parameters that the device holds.</summary>
        public int Read(int command, IEnumerable<string> names, IDictionary<string, object> values)
        {
            int code = Answer(command);
            if (code == 0)
            {
                foreach (string name in names)
                {
                    object value;
                    if (memory.TryGetValue(name, out value))
                    {
                        values[name] = value;
                    }
                }
            }
            return code;
        }

        private int Answer(int command)
        {
            if (!Connected)
            {
                return NoResponse;
            }
            Commands.Add(command);
            int code;
            return responseCodes.TryGetValue(command, out code) ? code : 0;
        }
    }
}
