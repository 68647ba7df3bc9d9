namespace DrabeZo
{
    public class Project
    {
        /// <summary>
        /// The screen frmLoading chose; Program.Main compares its SelectIndex with these.
        /// </summary>
        public enum SelectIndex
        {
            MAIN = 1,
            MOTOR = 2,
            DATABASE = 3
        }
    }
}
