/*
 * Two enums; LogInfoType gives the level of each LogInfo message.
 */
namespace MyVision;

public enum ProtocolType
{
    Error,
    Normal,
    ProductChange,
    GetVersion,
    NpointCaltab,
    CenterCaltab,
}

public enum LogInfoType
{
    INFO,
    WARN,
    PASS,
    ERROR,
    NOSHOW,
}
