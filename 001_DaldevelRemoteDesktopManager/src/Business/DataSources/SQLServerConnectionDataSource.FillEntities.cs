/*
 * Turns one data record into numbered command parameters. The record's F3 Guid is taken as is, and
 * its F4 string (plus F5 in FillEntities) goes through FromCode with the shared Key and IV. Each
 * call appends matching entries to a StringBuilder of names and to a parameter list, both keyed by
 * fieldsCount. Reusing a fieldsCount therefore repeats the same names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public partial class SQLServerConnectionDataSource : DatabaseConnectionDataSource
    {
        /// <summary>
        /// Carries the Key and IV byte arrays that are handed unchanged to every FromCode call of a
        /// fill.
        /// </summary>
        private class FillEntitiesParameters
        {
            public byte[] Key;
            public byte[] IV;
        }

        private bool FillEntities(IDataRecord reader, int fieldsCount, StringBuilder names, List<IDbDataParameter> parameters, FillEntitiesParameters fillEntitiesParameters)
        {
            // Ordinals are looked up by column name, so a record lacking F3, F4 or F5 makes
            // GetOrdinal throw out of the method.
            int idIndex = reader.GetOrdinal("F3");
            int loginIndex = reader.GetOrdinal("F4");
            int passwordIndex = reader.GetOrdinal("F5");

            var id = reader.GetGuid(idIndex);
            string login = null;
            string password = null;

            // Any read failure, such as a database null, is swallowed and leaves the value null.
            try { login = reader.GetString(loginIndex); }
            catch (Exception) { }
            try { password = reader.GetString(passwordIndex); }
            catch (Exception) { }

            // Null and empty strings skip FromCode and become a null parameter value, so an empty
            // login is stored as null.
            var dataLogin = (string.IsNullOrEmpty(login)) ? null : FromCode(login, fillEntitiesParameters.Key, fillEntitiesParameters.IV);
            var dataPassword = (string.IsNullOrEmpty(password)) ? null : FromCode(password, fillEntitiesParameters.Key, fillEntitiesParameters.IV);

            // With fieldsCount 7 the names are F7, F7_1 and F7_2, one per line, in the same order
            // as the parameters.
            names.AppendLine(string.Format("F{0}", fieldsCount));
            parameters.Add(CreateParameter(string.Format("F{0}", fieldsCount), id));

            names.AppendLine(string.Format("F{0}_1", fieldsCount));
            parameters.Add(CreateParameter(string.Format("F{0}_1", fieldsCount), dataLogin));

            names.AppendLine(string.Format("F{0}_2", fieldsCount));
            parameters.Add(CreateParameter(string.Format("F{0}_2", fieldsCount), dataPassword));

            return true;
        }

        /// <summary>
        /// Login-only variant: parameters are added before the names, yet both still come out as
        /// F{n} then F{n}_1.
        /// </summary>
        private bool FillLoginEntities(IDataRecord reader, int fieldsCount, StringBuilder names, List<IDbDataParameter> parameters, FillEntitiesParameters fillEntitiesParameters)
        {
            int idIndex = reader.GetOrdinal("F3");
            int loginIndex = reader.GetOrdinal("F4");

            var id = reader.GetGuid(idIndex);
            string login = null;

            try { login = reader.GetString(loginIndex); }
            catch (Exception) { }

            var dataLogin = (string.IsNullOrEmpty(login)) ? null : FromCode(login, fillEntitiesParameters.Key, fillEntitiesParameters.IV);

            parameters.Add(CreateParameter(string.Format("F{0}", fieldsCount), id));

            parameters.Add(CreateParameter(string.Format("F{0}_1", fieldsCount), dataLogin));

            names.AppendLine(string.Format("F{0}", fieldsCount));
            names.AppendLine(string.Format("F{0}_1", fieldsCount));

            return true;
        }
    }
}
