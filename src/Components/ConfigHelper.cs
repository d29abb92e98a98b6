/*
 * Exposes the tool's settings as static properties backed by the application's appSettings
 * section. Each getter reads the current text from ConfigurationManager.AppSettings and passes
 * numeric and boolean values through the ToInt and ToBool extensions. Each setter hands its key
 * and new value to SetValue, which writes them to the executable's own config file on disk. String
 * settings return the raw text, so an absent key yields null.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Windows.Forms;

namespace RabbitMQTool.Components
{
    public class ConfigHelper
    {
        public static string Uri
        {
            get { return ConfigurationManager.AppSettings["Uri"]; }
            set { SetValue("Uri", value); }
        }

        public static string Password
        {
            get { return ConfigurationManager.AppSettings["Password"]; }
            set { SetValue("Password", value); }
        }

        public static string QueueName
        {
            get { return ConfigurationManager.AppSettings["QueueName"]; }
            set { SetValue("QueueName", value); }
        }

        public static int Consumers
        {
            // The argument given to ToInt differs per setting: 1 here and for Threads, 10 for
            // TaskRunSeconds, 99 for QueueMessages, and none for the two think times.
            get { return ConfigurationManager.AppSettings["Consumers"].ToInt(1); }
            set { SetValue("Consumers", value); }
        }

        public static bool IsShowMessage
        {
            get { return ConfigurationManager.AppSettings["IsShowMessage"].ToBool(); }
            set { SetValue("IsShowMessage", value); }
        }

        public static bool QueueDurable
        {
            get { return ConfigurationManager.AppSettings["QueueDurable"].ToBool(); }
            set { SetValue("QueueDurable", value); }
        }

        public static bool QueueExclusive
        {
            get { return ConfigurationManager.AppSettings["QueueExclusive"].ToBool(); }
            set { SetValue("QueueExclusive", value); }
        }

        public static bool QueueAutoDelete
        {
            get { return ConfigurationManager.AppSettings["QueueAutoDelete"].ToBool(); }
            set { SetValue("QueueAutoDelete", value); }
        }

        public static string ExchangeName
        {
            get { return ConfigurationManager.AppSettings["ExchangeName"]; }
            set { SetValue("ExchangeName", value); }
        }

        public static string ExchangeType
        {
            get { return ConfigurationManager.AppSettings["ExchangeType"]; }
            set { SetValue("ExchangeType", value); }
        }

        public static bool ExchangeDurable
        {
            get { return ConfigurationManager.AppSettings["ExchangeDurable"].ToBool(); }
            set { SetValue("ExchangeDurable", value); }
        }

        public static bool ExchangeAutoDelete
        {
            get { return ConfigurationManager.AppSettings["ExchangeAutoDelete"].ToBool(); }
            set { SetValue("ExchangeAutoDelete", value); }
        }

        public static bool ExchangeInternal
        {
            get { return ConfigurationManager.AppSettings["ExchangeInternal"].ToBool(); }
            set { SetValue("ExchangeInternal", value); }
        }

        public static string BindRouteKey
        {
            get { return ConfigurationManager.AppSettings["BindRouteKey"]; }
            set { SetValue("BindRouteKey", value); }
        }

        public static int Threads
        {
            get { return ConfigurationManager.AppSettings["Threads"].ToInt(1); }
            set { SetValue("Threads", value); }
        }

        public static int ThreadThinkTimeMin
        {
            get { return ConfigurationManager.AppSettings["ThreadThinkTimeMin"].ToInt(); }
            set { SetValue("ThreadThinkTimeMin", value); }
        }

        public static int ThreadThinkTimeMax
        {
            get { return ConfigurationManager.AppSettings["ThreadThinkTimeMax"].ToInt(); }
            set { SetValue("ThreadThinkTimeMax", value); }
        }

        public static int TaskRunSeconds
        {
            // The property is named TaskRunSeconds but reads and writes the key TaskRunAmount, so
            // a config entry must use TaskRunAmount to take effect.
            get { return ConfigurationManager.AppSettings["TaskRunAmount"].ToInt(10); }
            set { SetValue("TaskRunAmount", value); }
        }

        public static int QueueMessages
        {
            get { return ConfigurationManager.AppSettings["QueueMessages"].ToInt(99); }
            set { SetValue("QueueMessages", value); }
        }

        public static string MessageRouteKey
        {
            get { return ConfigurationManager.AppSettings["MessageRouteKey"]; }
            set { SetValue("MessageRouteKey", value); }
        }

        /// <summary>
        /// Takes value as object so the string, int and bool setters share one path;
        /// value.ToString() stores true as "True" and 5 as "5", and a null string passed to a
        /// setter throws there before anything is written.
        /// </summary>
        private static void SetValue(string key, object value)
        {
            // Loads the running executable's config file afresh on every call, so each setter is
            // one separate read, edit and save of that file.
            Configuration config = ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath);

            //判断Key是否存在，不存在则添加
            if (!config.AppSettings.Settings.AllKeys.Contains(key))
            {
                config.AppSettings.Settings.Add(key, value.ToString());
            }
            else
            {
                config.AppSettings.Settings[key].Value = value.ToString();
            }

            // ConfigurationSaveMode.Modified writes only the properties that were changed and
            // leaves the file's other settings as they are.
            config.Save(ConfigurationSaveMode.Modified);
        }
    }
}
