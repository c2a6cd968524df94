// Stand-in for the Crittercism Android crash-reporting plug-in. Nothing leaves the
// machine: each call is recorded in Calls, and transaction values are kept in memory.
using System;
using System.Collections.Generic;

public class CrittercismConfig
{
    public bool LogcatReportingEnabled { get; private set; }

    public void SetLogcatReportingEnabled(bool enabled)
    {
        LogcatReportingEnabled = enabled;
    }
}

public static class CrittercismAndroid
{
    /// <summary>Every call so far, as "Method: arguments".</summary>
    public static readonly List<string> Calls = new List<string>();

    private static readonly Dictionary<string, int> s_TransactionValues = new Dictionary<string, int>();

    /// <summary>
    /// The config is ignored here, unlike the plug-in, which applies its settings when it starts
    /// reporting; only the app id is recorded.
    /// </summary>
    public static void Init(string appID, CrittercismConfig config)
    {
        Calls.Add("Init: " + appID);
    }

    public static void SetUsername(string username)
    {
        Calls.Add("SetUsername: " + username);
    }

    public static void SetMetadata(string[] keys, string[] values)
    {
        Calls.Add("SetMetadata: " + string.Join(",", keys) + " = " + string.Join(",", values));
    }

    public static void LeaveBreadcrumb(string breadcrumb)
    {
        Calls.Add("LeaveBreadcrumb: " + breadcrumb);
    }

    public static void BeginTransaction(string name)
    {
        Calls.Add("BeginTransaction: " + name);
    }

    public static void EndTransaction(string name)
    {
        Calls.Add("EndTransaction: " + name);
    }

    public static void FailTransaction(string name)
    {
        Calls.Add("FailTransaction: " + name);
    }

    public static void SetTransactionValue(string name, int value)
    {
        Calls.Add("SetTransactionValue: " + name + " " + value);
        s_TransactionValues[name] = value;
    }

    public static int GetTransactionValue(string name)
    {
        Calls.Add("GetTransactionValue: " + name);
        return s_TransactionValues.TryGetValue(name, out int value) ? value : -1;
    }

    public static void LogHandledException(Exception e)
    {
        Calls.Add("LogHandledException: " + e.Message);
    }
}
