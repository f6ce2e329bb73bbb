/* Stand-in for the one Z3 entry point that the Microsoft.Z3 4.12.2 managed API calls when it makes
 * a Context and that Debian's libz3 (4.8) lacks. Built into libz3.so beside the program and linked
 * to Debian's libz3.so.4, which answers every other call. */
typedef struct _Z3_context *Z3_context;

void Z3_enable_concurrent_dec_ref(Z3_context c)
{
    (void)c;
}
