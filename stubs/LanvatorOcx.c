/* Stand-in for the LanvatorOcx ActiveX camera control's native library: Program.Main registers
   the control through DllRegisterServer; there is no COM registry here, so it reports S_OK. */
int DllRegisterServer(void)
{
    return 0;
}
