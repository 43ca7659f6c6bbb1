using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using DaltaDex;
using CysaLor;

namespace replication
{
    [XmlRootAttribute("config")]
    //конфигурационный класс, главный
    public class ConfigLoader:replication.interfaces.IConfigLoader
    {
        //запрос
        private ConfigHolder.Query query;
        //интерфейс работы пользовтаеля
        private interfaces.IGui m_gui;
        //имя пользователя
        private string userName = String.Empty;
        //пароль
        private string m_pass = String.Empty;

        /// <summary>
        /// An empty password is stored as null so that LoadUserAndSetKey asks the GUI for one.
        /// </summary>
        public ConfigLoader(string password, interfaces.IGui in_gui)
        {
            if (String.IsNullOrEmpty(password))
            {
                m_pass = null;
            }
            else
            {
                m_pass = password;
            }
            m_gui = in_gui;
        }
        
        /// <summary>
        /// Загружает имя пользователя и проверяет, есть ли такой пользователь.
        /// </summary>
        /// <param name="fileName">
        /// имя конфигурационного файла, как правило в каталоге PSIMBackup
        /// </param>
        /// <param name="loadPwd">
        /// брать ли пароль из системы авторизации вместо запроса у пользователя
        /// </param>
        /// <returns>
        /// возвращает false, если пользователя нет или ошибка в файле настроек
        /// </returns>
        public bool LoadUserAndSetKey(string fileName, bool loadPwd)
        {
            //здесь распологается считываемый профиль
            ConfigHolder2.userInfo uInfo = new ConfigHolder2.userInfo();
            XmlSerializer serializer = new XmlSerializer(typeof(ConfigHolder2.userInfo));
            try
            {
                //шаблонный способ принятия данных
                using (FileStream fStream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                {
                    uInfo = serializer.Deserialize(XmlReader.Create(fStream, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit })) as ConfigHolder2.userInfo;
                    userName = uInfo.userName.Trim();
                    //у ключа имеется свойство, содержащее имя пользователя
                    Key.passPhrase = userName;
                    if(!loadPwd&&m_pass==null)
                    {
                        //запрашивает пароль у пользователя
                        m_gui.GetPassword(userName, out m_pass);   
                        // A null password from the GUI means the user cancelled; the passphrase
                        // already holds the bare user name.
                        if(m_pass==null)
                        {
                            return false;
                        }
                        if (m_pass.Length > 0)
                        {
                            // For example, the result is "user#-123456789": the checksum is cast
                            // to int, so it can be negative. An empty password adds no suffix.
                            Key.passPhrase += "#" + (int)Crc32.Crc32ComputeChecksum(m_pass);
                        }

                    }
                    else
                    {
                        ObriDex.UserRights authorizator = new ObriDex.UserRights();
                        Key.passPhrase += authorizator.GetPwd(userName);
                    }

                }
            }
            catch (Exception e)
            {
                // Any failure, including a missing file or a profile without userName, returns
                // false.
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Пытается открыть конфигурационный файл и с ним все связанные документы
        /// </summary>
        /// <param name="fileName">
        /// Имя конфигурационного файла. Как правило, лежит в папке PSIMBACKUP.
        /// </param>
        /// <param name="crypt">
        /// Параметр, отвечающий за расшифровку.
        /// </param>
        /// <returns>
        /// В случае ошибки возвходит false.
        /// </returns>
        public bool LoadConfig(string fileName, bool crypt)
        {
            //некоторый запрос
            query = null;
            //некоторый сериализованный объект, для работы с XML нашим объектом
            XmlSerializer serializer = new XmlSerializer(typeof(ConfigHolder.Query));
            //ридер с которым будем читать
            TextReader txtReader;
            try
            {
                //считаем
                if (!crypt)
                {
                    txtReader = new StreamReader(fileName);
                }
                else
                {
                    using (FileStream fStream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                    {
                        // The encrypted path depends on Key.passPhrase, so LoadUserAndSetKey must
                        // run first. The decrypted text is held in memory, which is why the file
                        // can be closed at once.
                        txtReader = new StringReader(RijndaelSimple.LoadFromStream(fStream, Key.passPhrase,
                            Key.saltValue, Key.hashAlgorithm, Key.passwordIterations, Key.initVector, Key.keySize));
                        fStream.Close();
                    }
                }
            }
            catch (Exception e)
            {
                //если есть ошибка, то вываливаемся
                return false;
            }
            try
            {
                query = (serializer.Deserialize(XmlReader.Create(txtReader, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit })) as ConfigHolder.Query);
            }
            catch (InvalidOperationException)
            {
                return false;
            }
            finally
            {
                txtReader.Close();
            }
            return true;
        }

        /// <summary>
        /// список заданий для заданного компьютера
        /// </summary>
        /// <param name="pcName">
        /// Имя компьютера.
        /// </param>
        /// <returns>
        /// Список заданий.
        /// </returns>
        public List<interfaces.JobEntity> GetJobs(string pcName)
        {
            List<interfaces.JobEntity> retAL = new List<interfaces.JobEntity>();
            foreach (ConfigHolder.Station station in query.StationCollection)
            {
                if (station.Name.ToUpper() == pcName.ToUpper())
                {
                    interfaces.JobEntity job = new interfaces.JobEntity();
                    job.HddId = query.hddID;
                    job.JobId = query.QueryId;                    
                    job.User = userName;
                    job.Password = m_pass;
                    job.Camera = station.__Camera;
                    job.StationName = station.Name;
                    job.StartTime = DateTime.Parse(station.StartTime, null, System.Globalization.DateTimeStyles.RoundtripKind);
                    job.StopTime = DateTime.Parse(station.StopTime, null, System.Globalization.DateTimeStyles.RoundtripKind);
                    retAL.Add(job);
                }
            }
            return retAL;
        }
    }
}
