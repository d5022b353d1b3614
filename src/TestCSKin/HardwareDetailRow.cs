namespace TestCSKin
{
    /// <summary>
    /// One display row: Name is the row label and Description the summary text. Every list builder
    /// (HardwareDetail.cs) returns these rows and never returns null.
    /// </summary>
    partial class HardwareDetail
    {
        string name;
        string description;
        public string Name { get => name; set => name = value; }
        public string Description { get => description; set => description = value; }
        public HardwareDetail(string name, string description)
        {
            this.name = name;
            this.description = description;
        }
    }
}
