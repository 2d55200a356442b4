/* Stand-in for a customer line display on a serial port (not a device driver): opens a pseudo-terminal, links its
 * other side at the path given (the port name in the program's line display settings) and prints what the program
 * writes to it: printable characters as they are, other bytes as <code>, a new line after each carriage return. */
#define _GNU_SOURCE
#include <fcntl.h>
#include <stdio.h>
#include <stdlib.h>
#include <termios.h>
#include <unistd.h>

int main(int argc, char **argv)
{
    int master, slave;
    struct termios raw;
    unsigned char c;

    if (argc != 2) {
        fprintf(stderr, "usage: %s <port path>\n", argv[0]);
        return 2;
    }
    master = posix_openpt(O_RDWR | O_NOCTTY);
    if (master < 0 || grantpt(master) || unlockpt(master)) {
        perror("pseudo-terminal");
        return 1;
    }
    /* Held open, so the program may close and open the port again without ending the reading. */
    slave = open(ptsname(master), O_RDWR | O_NOCTTY);
    tcgetattr(slave, &raw);
    cfmakeraw(&raw);
    tcsetattr(slave, TCSANOW, &raw);
    unlink(argv[1]);
    if (symlink(ptsname(master), argv[1])) {
        perror(argv[1]);
        return 1;
    }
    printf("line display stand-in ready on %s\n", argv[1]);
    fflush(stdout);
    while (read(master, &c, 1) == 1) {
        if (c >= 32 && c < 127)
            putchar(c);
        else
            printf(c == 13 ? "<%d>\n" : "<%d>", c);
        fflush(stdout);
    }
    return 0;
}
