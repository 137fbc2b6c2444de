// A stand-in for Crystal Reports (CrystalDecisions) written for this project, because the real library
// can't be had here: only the members the program calls. This file holds a report's database
// connection, which keeps the values given to SetConnection.
using System;

namespace CrystalDecisions.Shared;

public interface IConnectionInfo
{
    string ServerName { get; }
    string DatabaseName { get; }
    string UserID { get; }
    string Password { get; }
    void SetConnection(string server, string database, string user, string password);
}

/// <summary>A report's connections. A report here reads one database, so [0] is its only one.</summary>
public class DataSourceConnections
{
    readonly ConnectionInfo connection;

    internal DataSourceConnections(Action changed) => connection = new ConnectionInfo(changed);

    public IConnectionInfo this[int index] =>
        index == 0 ? connection : throw new ArgumentOutOfRangeException(nameof(index));

    sealed class ConnectionInfo : IConnectionInfo
    {
        readonly Action changed;

        public ConnectionInfo(Action changed) => this.changed = changed;

        public string ServerName { get; private set; }
        public string DatabaseName { get; private set; }
        public string UserID { get; private set; }
        public string Password { get; private set; }

        public void SetConnection(string server, string database, string user, string password)
        {
            ServerName = server;
            DatabaseName = database;
            UserID = user;
            Password = password;
            changed();
        }
    }
}
