' Registers the DLL whose path is the first argument as the TSPrint add-in of the Remote Desktop client.
Set shell = CreateObject("WScript.Shell")
shell.RegWrite "HKCU\Software\Microsoft\Terminal Server Client\Default\AddIns\TSPrint\Name", WScript.Arguments(0), "REG_SZ"
