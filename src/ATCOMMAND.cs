/*
 * Enumerations describe a command job's kind, progress, current step, outcome and error, and
 * ATCOMMAND holds one job. It keeps parallel arrays of command keys and texts, a timeout, and
 * counters and result fields that start at zero, empty or true.
 */
namespace TelriZo
{
    public enum CommandType
    {
        READ,
        WRITE
    }

    public enum CommandState
    {
        Executing,
        Finished
    }

    public enum CommandStep
    {
        Wakeup,
        ReadSoftwareVersion,
        ReadHardwareVersion,
        ReadProtocolVersion,
        ReadIMEI,
        ExecutingCMD,
        GotoSleep
    }

    public enum CurrentState
    {
        Executing,
        Finished,
        Error,
        PasswordError
    }

    public enum CommandNum
    {
        SINGLE,
        MULTI
    }

    public enum CommandErrType
    {
        NONE,
        PARSE_ERR,
        PASSWORD_ERR
    }

    /// <summary>
    /// One queued job: the command keys and texts of its items, with the state the engine in
    /// MainForm moves through while it runs them.
    /// </summary>
    public class ATCOMMAND
    {
        public CommandType CmdType;
        public CommandState CommandState = CommandState.Executing;
        public CommandStep Step = CommandStep.Wakeup;
        public CurrentState CurrentState = CurrentState.Executing;
        public CommandNum commandnum;
        public CommandErrType CommandErrType = CommandErrType.NONE;
        public string[] Command;
        public string[] ExecContexts;
        /// <summary>
        /// The six texts follow the order of the CommandStep values from Wakeup through GotoSleep,
        /// with ExecutingCMD left out.
        /// </summary>
        public string[] FixedContexts = new string[] { "AT", "AT+MCUCMD=1", "AT+MCUCMD=17", "AT+IDVER", "AT+IMEI", "AT+SLEEP" };
        public int Cmd_Length;
        public int Timeout;
        public int exec_index = 0;
        public int send_counter = 0;
        public string str_send = "";
        public string str_receive = "";
        public string Failed_Items = "";
        public bool Cmd_TotalResult = true;
        public bool Cmd_CurrentResult = true;

        public ATCOMMAND(CommandType cmdtype, string[] cmd, string[] context, int timeout)
        {
            CmdType = cmdtype;
            Command = cmd;
            ExecContexts = context;
            Cmd_Length = cmd.Length;
            Timeout = timeout;
            // One key gives SINGLE, and so does an empty array; two or more give MULTI. A null cmd
            // throws at the Length read above.
            commandnum = cmd.Length > 1 ? CommandNum.MULTI : CommandNum.SINGLE;
        }
    }
}
