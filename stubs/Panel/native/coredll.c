/* Stand-in for the panel's native coredll (Windows CE), not the real one: the calls that the program makes straight
   into coredll are recorded here and change nothing on this machine. Built as libcoredll.so beside the program. */
static unsigned int power_state_requests;

/* SetSystemPowerState(state, flags, options): the panel would switch its power state (the program asks for "reboot").
   Only the call is counted. */
unsigned int SetSystemPowerState(const void *state, unsigned int flags, unsigned int options)
{
    (void)state;
    (void)flags;
    (void)options;
    power_state_requests++;
    return 0;
}

unsigned int PanelStub_PowerStateRequests(void)
{
    return power_state_requests;
}
