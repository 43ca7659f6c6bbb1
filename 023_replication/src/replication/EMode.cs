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
        Unpack,
        /// <summary>
        /// Packing seen from the form: the archive goes up onto the flash drive. It can be
        /// cancelled (the copy loops of packing read Sync.WanaStop) and the form closes by itself
        /// when it ends.
        /// </summary>
        Upload = Pack
    };

    

}
