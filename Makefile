# make        builds the program, the stand-ins and the pty library
# make test   builds everything and runs all the tests (needs mono-devel, socat and xvfb)
PRELOAD = stubs/bin/libptyioctl.so

all: $(PRELOAD)
	dotnet build HHReader.slnx

test: $(PRELOAD)
	MONO_IOMAP=all LD_PRELOAD=$(CURDIR)/$(PRELOAD) xvfb-run -a dotnet test HHReader.slnx

$(PRELOAD): stubs/ptyioctl.c
	mkdir -p stubs/bin
	gcc -shared -fPIC -o $@ stubs/ptyioctl.c -ldl

.PHONY: all test
