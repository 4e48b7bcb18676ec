/* Stand-in for IPDT's update checker: waits as if for its server. */
#include <stdio.h>
#include <unistd.h>

int main(void)
{
    puts("Checking for IPDT updates");
    fflush(stdout);
    sleep(60);
    return 0;
}
