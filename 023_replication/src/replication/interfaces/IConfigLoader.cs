using System.Collections.Generic;


namespace replication.interfaces
{
    /// <summary>
    /// Main calls LoadUserAndSetKey before LoadConfig with crypt true and before GetJobs. GetJobs
    /// gets this station's computer name, and an empty list means nothing to pack.
    /// </summary>
    public interface IConfigLoader
    {
        /// <summary>
        /// считывает файл конфигурации.
        /// </summary>
        /// <param name="fileName">Имя файла конфигурации</param>
        /// <param name="crypt">расшифровать документ или нет</param>
        /// <returns>true - считывание прошло успещно</returns>
        bool LoadConfig(string fileName, bool crypt);

        /// <summary>
        /// загружает файл с шифром имени пользователя
        /// </summary>
        /// <returns>true - файл загружен, что не факт правильности ключа</returns>
        bool LoadUserAndSetKey(string fileName, bool loadPwd);

        /// <summary>
        /// Возвращает список заданий
        /// </summary>
        /// <param name="pcName">имя компьютера</param>
        /// <returns></returns>
        List<JobEntity> GetJobs(string pcName);
    }
}
