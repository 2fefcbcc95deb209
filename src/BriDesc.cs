namespace TelriZo
{
    /// <summary>
    /// The Welcome page: how the tool is used. It holds no command.
    /// </summary>
    public partial class BriDesc : Tracker_UC.UC
    {
        public BriDesc()
        {
            InitializeComponent();
        }
    }
}
