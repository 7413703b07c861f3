// This file only exists to get past some compiler defines.
//    and will be expanded in the future.  Do NOT remove this file.

public class uScriptUserTypes
{
}
