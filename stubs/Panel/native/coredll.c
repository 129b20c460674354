/* Stand-in for the panel's native coredll (Windows CE), not the real one: the calls that the program makes straight
   into coredll are recorded here and change nothing on this machine. Built as libcoredll.so beside the program. */
static unsigned int power_state_requests;
static unsigned int last_power_state_flags;

/* SetSystemPowerState(state, flags, options): the panel would switch its power state (the program asks for "reboot").
   The state is passed as characters with no terminator and no length, so only the call and its flags are recorded. */
unsigned int SetSystemPowerState(const void *state, unsigned int flags, unsigned int options)
{
    (void)state;
    (void)options;
    power_state_requests++;
    last_power_state_flags = flags;
    return 0;
}

unsigned int PanelStub_PowerStateRequests(void)
{
    return power_state_requests;
}
