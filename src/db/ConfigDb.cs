/*
 * Reads and writes key/content rows of the config table through DbUtil. Key serves both as the
 * lookup value and as the id column for updates.
 */
using calsalary.entity;
using System;
using System.Collections;
using System.Collections.Generic;

namespace calsalary.db
{
    class ConfigDb
    {
        DbUtil<ConfigEntity> dbUtil;
        private String tableName = "config";
        public ConfigDb()
        {
            dbUtil = new DbUtil<ConfigEntity>();
        }
        public int addConfig(ConfigEntity config )
        {
            // An empty exclusion list means every ConfigEntity property, Key included, is written.
            return dbUtil.add(config,   new List<string>(), tableName);
        }
        public ConfigEntity getConfigByKey(String key)
        {
            Hashtable Parameters = new Hashtable();
            Parameters.Add("$Key", key);
            return dbUtil.querySingle("select * from "+ tableName + " where Key = $Key", Parameters);
        }

        public int updateEntityByKey(ConfigEntity entity)
        {

            return dbUtil.updateById(entity, tableName, "Key", new List<string>());
        }
    }
}
