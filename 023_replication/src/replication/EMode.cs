namespace replication
{
    /// <summary>
    /// режим работы задачи
    /// </summary>
    public enum EMode{
        /// <summary>
        /// запаковать
        /// </summary>
        Pack, 
        /// <summary>
        /// распаковать
        /// </summary>
        Unpack 
    };

    

}
