STUBS = stubs/user32.dll stubs/wtsapi32.dll

stubs/user32.dll: stubs/windows.c
	cc -shared -fPIC -o $@ $<

stubs/wtsapi32.dll: stubs/user32.dll
	cp $< $@

test: $(STUBS)
	LD_LIBRARY_PATH=$(CURDIR)/stubs dotnet test tests

run: $(STUBS)
	LD_LIBRARY_PATH=$(CURDIR)/stubs dotnet run --project src

.PHONY: test run
