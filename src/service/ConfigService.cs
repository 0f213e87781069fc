using calsalary.db;
using calsalary.entity;

namespace calsalary.service
{
    class ConfigService
    {
        ConfigDb configDb;

        /// <summary>
        /// Key of the insurance and housing-fund rates, stored as JSON of util.Proportion.
        /// </summary>
        public string proportionKey = "proportion";

        public ConfigService()
        {
            configDb = new ConfigDb();
        }

        public ConfigEntity getEntityByKey(string key)
        {
            return configDb.getConfigByKey(key);
        }

        /// <summary>
        /// Adds the entity when its key is new, else updates it.
        /// </summary>
        public int save(ConfigEntity entity)
        {
            if (getEntityByKey(entity.Key).Key == null)
            {
                return configDb.addConfig(entity);
            }
            return configDb.updateEntityByKey(entity);
        }
    }
}
