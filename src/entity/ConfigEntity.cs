namespace calsalary.entity
{
    /// <summary>
    /// A key/content pair. Key is the column used to look up and update a row.
    /// </summary>
    class ConfigEntity
    {
        string key;
        string content;

        public string Key { get => key; set => key = value; }
        public string Content { get => content; set => content = value; }
    }
}
