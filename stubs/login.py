# Stand-in for the game's login server: listens on 127.0.0.1 at the login port and accepts and closes each connection.
import socket

server = socket.create_server(("127.0.0.1", 2106))
while True:
    server.accept()[0].close()
