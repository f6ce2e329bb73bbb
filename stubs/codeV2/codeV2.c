/* Stand-in for the native engine model codeV2.dll, which cannot be had here. setValue keeps the
 * commands, FADECWork turns each valve command into its position reading and each solenoid or
 * switch command into its switch reading, and getValue hands the readings back; the other
 * readings (speeds, temperatures, pressures, fuel flow) stay 0. */
typedef unsigned char byte;

static byte cmd_savsol, cmd_fsv2sol;
static float cmd_fmv, cmd_fsv1, cmd_vbv, cmd_vsv, cmd_tbv4, cmd_tbv10, cmd_hptacc, cmd_fsv2;

static byte savswo, fsv2swo;
static float fmvrvdt, fsv1lvdt, vbvlvdt, vsvlvdt, tbv4lvdt, tbv10lvdt, hptacclvdt, fsv2lvdt;

void setValue(byte IGNAs, byte IGNBs, byte SAVSOLs, float FMVEHSV, float FSV1EHSV, byte FSV2SOL,
              float VBVEHSV, float VSVEHSV, float TBV4EHSV, float TBV10EHSV, float HPTACCEHSV,
              float FSV2EHSV)
{
    (void)IGNAs;
    (void)IGNBs;
    cmd_savsol = SAVSOLs;
    cmd_fmv = FMVEHSV;
    cmd_fsv1 = FSV1EHSV;
    cmd_fsv2sol = FSV2SOL;
    cmd_vbv = VBVEHSV;
    cmd_vsv = VSVEHSV;
    cmd_tbv4 = TBV4EHSV;
    cmd_tbv10 = TBV10EHSV;
    cmd_hptacc = HPTACCEHSV;
    cmd_fsv2 = FSV2EHSV;
}

void FADECWork(void)
{
    savswo = cmd_savsol != 0;
    fsv2swo = cmd_fsv2sol != 0;
    fmvrvdt = cmd_fmv;
    fsv1lvdt = cmd_fsv1;
    vbvlvdt = cmd_vbv;
    vsvlvdt = cmd_vsv;
    tbv4lvdt = cmd_tbv4;
    tbv10lvdt = cmd_tbv10;
    hptacclvdt = cmd_hptacc;
    fsv2lvdt = cmd_fsv2;
}

void getValue(byte *SAVSWO, float *NQSEN, float *NACSEN, float *FMVRVDT, float *FMVSIN,
              float *FMVCOS, byte *HPSOVSWO, float *FSV1LVDT, byte *FSV2SWO, float *VBVLVDT,
              float *VSVLVDT, float *TBV4LVDT, float *TBV10LVDT, float *HPTACCLVDT,
              float *FSV2LVDT, float *N1, float *N2, float *T12, float *T25, float *T3,
              float *EGT, float *TCASE, float *P0, float *P2, float *P25, float *PS3, float *P3B,
              float *Ps13, float *T5, float *Tcc, float *T0, float *TOIL1, float *TOIL2,
              float *POIL, float *Tfuel, float *WFTOTAL)
{
    float *zero[] = { NQSEN, NACSEN, FMVSIN, FMVCOS, N1, N2, T12, T25, T3, EGT, TCASE, P0, P2,
                      P25, PS3, P3B, Ps13, T5, Tcc, T0, TOIL1, TOIL2, POIL, Tfuel, WFTOTAL };
    unsigned i;
    for (i = 0; i < sizeof zero / sizeof zero[0]; i++)
        *zero[i] = 0;
    *SAVSWO = savswo;
    *HPSOVSWO = 0;
    *FSV2SWO = fsv2swo;
    *FMVRVDT = fmvrvdt;
    *FSV1LVDT = fsv1lvdt;
    *VBVLVDT = vbvlvdt;
    *VSVLVDT = vsvlvdt;
    *TBV4LVDT = tbv4lvdt;
    *TBV10LVDT = tbv10lvdt;
    *HPTACCLVDT = hptacclvdt;
    *FSV2LVDT = fsv2lvdt;
}
