# Runs EventingHost.exe as a user does.
pass=0
echo | mono EventingHost.exe | grep -q "Press any key to stop server(s)" && pass=$((pass+1))
sleep 60 | mono EventingHost.exe > hold.out &
for i in $(seq 30); do grep -q Press hold.out && break; sleep 1; done
echo | mono EventingHost.exe | grep -q Exception && pass=$((pass+1))
kill $!
rm hold.out
echo "$pass passed, $((2-pass)) failed"
[ $pass = 2 ]
